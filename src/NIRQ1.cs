/*
 * Tracks score and high score for this quiz via ScoreQ12 and HighscoreQ12, showing both as text
 * every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class NIRQ1 : MonoBehaviour 
{
	public int score;
	public int highscore;
	
	public Text pointsText;
	public Text hs;
	
	void Start () 
	{
		if(PlayerPrefs.HasKey("ScoreQ12"))
		{
			// Scene 33, the one Kwiz.StartQuiz12 opens, clears ScoreQ12.
			if (Application.loadedLevel == 33)
			{
				PlayerPrefs.DeleteKey("ScoreQ12");
				score = 0;
			}
			else
			{
				score = PlayerPrefs.GetInt("ScoreQ12");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ12")) 
		{
			highscore = PlayerPrefs.GetInt("HighscoreQ12");
		}
		
	}
	
	void Update ()
	{
		pointsText.text = "" + score; 
		hs.text = "" + highscore; 
	}
}
