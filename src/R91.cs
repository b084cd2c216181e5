using UnityEngine;
using UnityEngine.UI;

public class R91 : MonoBehaviour {
	public int score; // this is to store the players score
	public int highscore;

	public Text pointsText; // to display current score
	public Text hs; // to display highscore

	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.HasKey ("Score13")) // save score 
		{
			// Loading scene 15 wipes the carried score; other scenes resume "Score13". With no
			// key, score keeps its default.
			if (Application.loadedLevel == 15) // kung mu restart game 
			{
				PlayerPrefs.DeleteKey ("Score13"); // la na data ang score
				score = 0;
			} 
			else 
			{
				score = PlayerPrefs.GetInt("Score13"); // load score
			}
		}

		if (PlayerPrefs.HasKey ("Highscore13")) 
		{
			// Read once at Start only.
			highscore = PlayerPrefs.GetInt ("Highscore13");
		}
	}

	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;

		hs.text = "" + highscore;
	}
}
