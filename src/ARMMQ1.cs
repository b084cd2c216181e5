using UnityEngine;
using UnityEngine.UI;

public class ARMMQ1 : MonoBehaviour {
	public int score; // this is to store the players score
	public int highscore;

	public Text pointsText; // to display current score
	public Text hs; // to display highscore

	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.HasKey ("ScoreQ18")) // save score 
		{
			// Loading scene 39 wipes the carried score; other scenes resume "ScoreQ18". With no
			// key, score keeps its default.
			if (Application.loadedLevel == 39) // kung mu restart game 
			{
				PlayerPrefs.DeleteKey ("ScoreQ18"); // la na data ang score
				score = 0;
			} 
			else 
			{
				score = PlayerPrefs.GetInt("ScoreQ18"); // load score
			}
		}

		if (PlayerPrefs.HasKey ("HighscoreQ18")) 
		{
			// Read once at Start only.
			highscore = PlayerPrefs.GetInt ("HighscoreQ18");
		}
	}

	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;

		hs.text = "" + highscore;
	}
}
