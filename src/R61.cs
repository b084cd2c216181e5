using UnityEngine;
using UnityEngine.UI;

public class R61 : MonoBehaviour {
	public int score; // this is to store the players score
	public int highscore;

	public Text pointsText; // to display current score
	public Text hs; // to display highscore

	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.HasKey ("Score9")) // save score 
		{
			// Loading scene 11 wipes the carried score; other scenes resume "Score9". With no key,
			// score keeps its default.
			if (Application.loadedLevel == 11) // kung mu restart game 
			{
				PlayerPrefs.DeleteKey ("Score9"); // la na data ang score
				score = 0;
			} 
			else 
			{
				score = PlayerPrefs.GetInt("Score9"); // load score
			}
		}

		if (PlayerPrefs.HasKey ("Highscore9")) 
		{
			// Read once at Start only.
			highscore = PlayerPrefs.GetInt ("Highscore9");
		}
	}

	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;

		hs.text = "" + highscore;
	}
}
