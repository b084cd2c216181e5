/*
 * Loads and displays this quiz's score and high score from ScoreQ14 and HighscoreQ14, refreshing
 * both Text fields each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R10Q1 : MonoBehaviour 
{
	public int score;
	public int highscore;
	
	public Text pointsText;
	public Text hs;
	
	void Start () 
	{
		if(PlayerPrefs.HasKey("ScoreQ14"))
		{
			// Scene 35, opened by Kwiz.StartQuiz14, discards the saved score.
			if (Application.loadedLevel == 35)
			{
				PlayerPrefs.DeleteKey("ScoreQ14");
				score = 0;
			}
			else
			{
				score = PlayerPrefs.GetInt("ScoreQ14");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ14")) 
		{
			highscore = PlayerPrefs.GetInt("HighscoreQ14");
		}
		
	}
	
	void Update ()
	{
		pointsText.text = "" + score; 
		hs.text = "" + highscore; 
	}
}
