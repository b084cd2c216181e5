using UnityEngine;
using UnityEngine.UI;

public class R9Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		// Loading build index 34 clears the carried score; any other scene resumes it.
		if(PlayerPrefs.HasKey ("ScoreQ13")){
			if(Application.loadedLevel == 34){
				PlayerPrefs.DeleteKey("ScoreQ13");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ13");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ13")){
			highscore = PlayerPrefs.GetInt("HighscoreQ13");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
