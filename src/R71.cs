using UnityEngine;
using UnityEngine.UI;

public class R71 : MonoBehaviour {
	public int score; // this is to store the players score
	public int highscore;

	public Text pointsText; // to display current score
	public Text hs; // to display highscore

	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.HasKey ("Score10")) // save score 
		{
			// Loading scene 12 wipes the carried score; other scenes resume "Score10". With no
			// key, score keeps its default.
			if (Application.loadedLevel == 12) // kung mu restart game 
			{
				PlayerPrefs.DeleteKey ("Score10"); // la na data ang score
				score = 0;
			} 
			else 
			{
				score = PlayerPrefs.GetInt("Score10"); // load score
			}
		}

		if (PlayerPrefs.HasKey ("Highscore10")) 
		{
			// Read once at Start only.
			highscore = PlayerPrefs.GetInt ("Highscore10");
		}
	}

	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;

		hs.text = "" + highscore;
	}
}
