using UnityEngine;
using UnityEngine.UI;

public class R81 : MonoBehaviour {
	public int score; // this is to store the players score
	public int highscore;

	public Text pointsText; // to display current score
	public Text hs; // to display highscore

	// Use this for initialization
	void Start () 
	{
		if (PlayerPrefs.HasKey ("Score11")) // save score 
		{
			// Loading scene 13 wipes the carried score; other scenes resume "Score11". With no
			// key, score keeps its default.
			if (Application.loadedLevel == 13) // kung mu restart game 
			{
				PlayerPrefs.DeleteKey ("Score11"); // la na data ang score
				score = 0;
			} 
			else 
			{
				score = PlayerPrefs.GetInt("Score11"); // load score
			}
		}

		if (PlayerPrefs.HasKey ("Highscore11")) 
		{
			// Read once at Start only.
			highscore = PlayerPrefs.GetInt ("Highscore11");
		}
	}

	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;

		hs.text = "" + highscore;
	}
}
