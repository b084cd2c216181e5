/*
 * Keeps the score and stored best for the Q4 keys and copies both into two Text labels each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R2Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ4")){
			// On scene index 25 a saved score is discarded, and elsewhere it is resumed. With no
			// key, score stays 0.
			if(Application.loadedLevel == 25){
				PlayerPrefs.DeleteKey("ScoreQ4");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ4");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ4")){
			highscore = PlayerPrefs.GetInt("HighscoreQ4");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
