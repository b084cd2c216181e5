/*
 * Holds the score and high score for this quiz, seeded from ScoreQ3 and HighscoreQ3 in Start and
 * rendered to Text each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R1Q1 : MonoBehaviour 
{
	public int score;
	public int highscore;
	
	public Text pointsText;
	public Text hs;
	
	void Start () 
	{
		if(PlayerPrefs.HasKey("ScoreQ3"))
		{
			// Scene 24, opened by Kwiz.StartQuiz3, clears ScoreQ3.
			if (Application.loadedLevel == 24)
			{
				PlayerPrefs.DeleteKey("ScoreQ3");
				score = 0;
			}
			else
			{
				score = PlayerPrefs.GetInt("ScoreQ3");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ3")) 
		{
			highscore = PlayerPrefs.GetInt("HighscoreQ3");
		}
		
	}
	
	void Update ()
	{
		pointsText.text = "" + score; 
		hs.text = "" + highscore; 
	}
}
