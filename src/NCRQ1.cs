/*
 * Keeps the score and high score for this quiz, read from ScoreQ1 and HighscoreQ1 at start and
 * copied into the two Text fields each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class NCRQ1 : MonoBehaviour 
{
	public int score;
	public int highscore;
	
	public Text pointsText;
	public Text hs;
	
	void Start () 
	{
		// Without a saved ScoreQ1, score keeps its field value.
		if(PlayerPrefs.HasKey("ScoreQ1"))
		{
			if (Application.loadedLevel == 22)
			{
				PlayerPrefs.DeleteKey("ScoreQ1");
				score = 0;
			}
			else
			{
				score = PlayerPrefs.GetInt("ScoreQ1");
			}
		}
		
		if(PlayerPrefs.HasKey("HighscoreQ1")) 
		{
			highscore = PlayerPrefs.GetInt("HighscoreQ1");
		}
		
	}
	
	void Update ()
	{
		pointsText.text = "" + score; 
		hs.text = "" + highscore; 
	}
}
