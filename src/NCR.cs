using UnityEngine;
using UnityEngine.UI;

public class NCR : MonoBehaviour {

	public int score;
	public int highscore;
	public Text pointsText;
	public Text hs;

	// Use this for initialization
	void Start () {
		// Scene 3 is a fresh start for this region, so a saved "Score" is dropped there. Any other
		// scene carries it on. A missing "Highscore" key leaves highscore at 0.
		if (PlayerPrefs.HasKey ("Score")) {
			if(Application.loadedLevel == 3){
				PlayerPrefs.DeleteKey("Score");
				score = 0; // control the total and show when restart or mainmenu
				
			}else{
				score = PlayerPrefs.GetInt("Score"); // show the score in gameplay
			}
		} 
		if(PlayerPrefs.HasKey("Highscore")){
			highscore = PlayerPrefs.GetInt("Highscore");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;
		hs.text = "" + highscore;
	}
}
