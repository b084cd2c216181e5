using UnityEngine;
using UnityEngine.UI;

public class R101 : MonoBehaviour {

	public int score;
	public int highscore;
	public Text pointsText;
	public Text hs;

	// Use this for initialization
	void Start () {
		// Scene 16 is a fresh start for this region, so a saved "Score14" is dropped there. Other
		// scenes carry it on. A missing "Highscore14" key leaves highscore at 0.
		if (PlayerPrefs.HasKey ("Score14")) {
			if(Application.loadedLevel == 16){
				PlayerPrefs.DeleteKey("Score14");
				score = 0; // control the total and show when restart or mainmenu
				
			}else{
				score = PlayerPrefs.GetInt("Score14"); // show the score in gameplay
			}
		} 
		if(PlayerPrefs.HasKey("Highscore14")){
			highscore = PlayerPrefs.GetInt("Highscore14");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;
		hs.text = "" + highscore;
	}
}
