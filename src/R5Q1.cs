/*
 * Keeps the score and stored best for the Q8 keys and copies both into two Text labels each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R5Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ8")){
			// On scene index 29 a saved score is discarded, and elsewhere it is resumed. With no
			// key, score stays 0.
			if(Application.loadedLevel == 29){
				PlayerPrefs.DeleteKey("ScoreQ8");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ8");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ8")){
			highscore = PlayerPrefs.GetInt("HighscoreQ8");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
