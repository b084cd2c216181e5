using UnityEngine;
using UnityEngine.UI;

public class R8Q1 : MonoBehaviour {
	public int score = 0;
	public int highscore;
	public Text pointsText;

	public Text hs;

	// Use this for initialization
	void Start () {
		// Loading build index 32 clears the carried score; any other scene resumes it.
		if(PlayerPrefs.HasKey ("ScoreQ11")){
			if(Application.loadedLevel == 32){
				PlayerPrefs.DeleteKey("ScoreQ11");
				score = 0;
			}else{
				score = PlayerPrefs.GetInt ("ScoreQ11");
			}
		}

		if(PlayerPrefs.HasKey("HighscoreQ11")){
			highscore = PlayerPrefs.GetInt("HighscoreQ11");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" +score;
		hs.text = "" +highscore;
	}
	
}
