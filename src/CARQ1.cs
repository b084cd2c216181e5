/*
 * Holds the score and high score for this quiz and writes both into the two Text fields every
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class CARQ1 : MonoBehaviour 
{
	public int score;
	public int highscore;
	
	public Text pointsText;
	public Text hs;
	
	void Start () 
	{
		if(PlayerPrefs.HasKey("ScoreQ2"))
		{
			// In scene 23 a stored ScoreQ2 is deleted and score restarts at 0; elsewhere the saved
			// value is loaded.
			if (Application.loadedLevel == 23)
			{
				PlayerPrefs.DeleteKey("ScoreQ2");
				score = 0;
			}
			else
			{
				score = PlayerPrefs.GetInt("ScoreQ2");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ2")) 
		{
			highscore = PlayerPrefs.GetInt("HighscoreQ2");
		}
		
	}
	
	void Update ()
	{
		pointsText.text = "" + score; 
		hs.text = "" + highscore; 
	}
}
