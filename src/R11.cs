using UnityEngine;
using UnityEngine.UI;

public class R11 : MonoBehaviour {

	public int score;
	public int highscore;
	public Text pointsText;
	public Text hs;

	// Use this for initialization
	void Start () {
		// Scene 5 is a fresh start for this region, so a saved "Score3" is dropped there. Other
		// scenes carry it on. A missing "Highscore3" key leaves highscore at 0.
		if (PlayerPrefs.HasKey ("Score3")) {
			if(Application.loadedLevel == 5){
				PlayerPrefs.DeleteKey("Score3");
				score = 0; // control the total and show when restart or mainmenu
				
			}else{
				score = PlayerPrefs.GetInt("Score3"); // show the score in gameplay
			}
		} 
		if(PlayerPrefs.HasKey("Highscore3")){
			highscore = PlayerPrefs.GetInt("Highscore3");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;
		hs.text = "" + highscore;
	}
}
