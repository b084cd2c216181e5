/*
 * Keeps the score and stored best for the Q6 keys and copies both into two Text labels each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R4AQ1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ6")){
			// On scene index 27 a saved score is discarded, and elsewhere it is resumed. With no
			// key, score stays 0.
			if(Application.loadedLevel == 27){
				PlayerPrefs.DeleteKey("ScoreQ6");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ6");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ6")){
			highscore = PlayerPrefs.GetInt("HighscoreQ6");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
