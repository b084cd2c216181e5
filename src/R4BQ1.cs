/*
 * Keeps the score and stored best for the Q7 keys and copies both into two Text labels each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R4BQ1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;


	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ7")){
			// On scene index 28 a saved score is discarded, and elsewhere it is resumed. With no
			// key, score stays 0.
			if(Application.loadedLevel == 28){
				PlayerPrefs.DeleteKey("ScoreQ7");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ7");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ7")){
			highscore = PlayerPrefs.GetInt("HighscoreQ7");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
