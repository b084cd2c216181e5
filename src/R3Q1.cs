/*
 * Keeps the score and stored best for the Q5 keys and copies both into two Text labels each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R3Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ5")){
			// On scene index 26 a saved score is discarded, and elsewhere it is resumed. With no
			// key, score stays 0.
			if(Application.loadedLevel == 26){
				PlayerPrefs.DeleteKey("ScoreQ5");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ5");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ5")){
			highscore = PlayerPrefs.GetInt("HighscoreQ5");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
