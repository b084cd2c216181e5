/*
 * Running and best score for one stage, loaded from the Score17 and Highscore17 PlayerPrefs keys
 * at start and redrawn into two labels each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R131: MonoBehaviour
{

    public int score;
    public int highscore;
    public Text pointsText;                      //point sa taas
    public Text hs;

    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.HasKey("Score17"))
        {
            // In scene index 19 the saved score is deleted and play starts at 0. Elsewhere the
            // stored score carries over. Without a key, both values stay 0.
            if (Application.loadedLevel == 19)
            {

                PlayerPrefs.DeleteKey("Score17");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score17");
            }
        }
        if (PlayerPrefs.HasKey("Highscore17"))
        {
            highscore = PlayerPrefs.GetInt("Highscore17");
        }

    }

    // Update is called once per frame
    void Update()
    {
        pointsText.text = "" + score;                                //pagdagdag ng score
        hs.text = "" + highscore;

    }
}
