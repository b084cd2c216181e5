/*
 * Keeps the score and stored best for the Q17 keys and copies both into two Text labels each
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R13Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;
	
	public Text hs;
	
	// Use this for initialization
	void Start () {
		if(PlayerPrefs.HasKey ("ScoreQ17")){
			// On scene index 38 a saved score is discarded, and on other scenes it is resumed.
			// With no saved key, score stays at 0.
			if(Application.loadedLevel == 38){
				PlayerPrefs.DeleteKey("ScoreQ17");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ17");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ17")){
			highscore = PlayerPrefs.GetInt("HighscoreQ17");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
