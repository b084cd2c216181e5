/*
 * Restores the score and best score from PlayerPrefs at scene start and shows both in UI texts
 * each frame; other scripts change score directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class CAR : MonoBehaviour {

    public int score;
    public int highscore;
    public Text pointsText;
	public Text hs;

    // Use this for initialization
  void Start()
    {
        if (PlayerPrefs.HasKey("Score2"))
        {

            // Scene index 4 discards the carried-over score; other scenes resume it.
            if(Application.loadedLevel == 4)
            {
                PlayerPrefs.DeleteKey("Score2");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score2");
            }

        }

        if (PlayerPrefs.HasKey("Highscore2"))
        {
            highscore = PlayerPrefs.GetInt("Highscore2");

        }

    }

    void Update()
    {
        pointsText.text = "" + score;
		hs.text = "" + highscore;
	} 
}
