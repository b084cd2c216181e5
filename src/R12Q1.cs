/*
 * Keeps the score and stored best for the Q16 keys and copies both into two Text labels each
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R12Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ16")){
			// On scene index 37 a saved score is discarded, and on other scenes it is resumed.
			// With no saved key, score stays at its default of 0.
			if(Application.loadedLevel == 37){
				PlayerPrefs.DeleteKey("ScoreQ16");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ16");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ16")){
			highscore = PlayerPrefs.GetInt("HighscoreQ16");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
