using UnityEngine;
using UnityEngine.UI;

public class R51 : MonoBehaviour {
	public int score; // this is to store the players score
	public int highscore;

	public Text pointsText; // to display current score
	public Text hs; // to display highscore

	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.HasKey ("Score8")) // save score 
		{
			// Loading scene 10 wipes the carried score; other scenes resume "Score8". With no key,
			// score keeps its default.
			if (Application.loadedLevel == 10) // kung mu restart game 
			{
				PlayerPrefs.DeleteKey ("Score8"); // la na data ang score
				score = 0;
			} 
			else 
			{
				score = PlayerPrefs.GetInt("Score8"); // load score
			}
		}

		if (PlayerPrefs.HasKey ("Highscore8")) 
		{
			// Read once at Start only.
			highscore = PlayerPrefs.GetInt ("Highscore8");
		}
	}

	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;

		hs.text = "" + highscore;
	}
}
