/*
 * Restores this quiz's score from ScoreQ15 and high score from HighscoreQ15 at start, and prints
 * both to Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R11Q1 : MonoBehaviour 
{
	public int score;
	public int highscore;
	
	public Text pointsText;
	public Text hs;
	
	void Start () 
	{
		if(PlayerPrefs.HasKey("ScoreQ15"))
		{
			// Scene 36, which Kwiz.StartQuiz15 loads, clears ScoreQ15.
			if (Application.loadedLevel == 36)
			{
				PlayerPrefs.DeleteKey("ScoreQ15");
				score = 0;
			}
			else
			{
				score = PlayerPrefs.GetInt("ScoreQ15");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ15")) 
		{
			highscore = PlayerPrefs.GetInt("HighscoreQ15");
		}
		
	}
	
	void Update ()
	{
		pointsText.text = "" + score; 
		hs.text = "" + highscore; 
	}
}
