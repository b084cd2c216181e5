/*
 * Running and best score for one stage. Start seeds them from the Score5 and Highscore5
 * PlayerPrefs keys, and Update refreshes the two Text labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R31 : MonoBehaviour {

    public              int    score;
    public              int    highscore;
    public              Text   pointsText;                      //point sa taas
    public              Text   hs;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("Score5"))
        {
            // Scene index 7 clears the saved score and starts from 0. Any other scene restores the
            // stored value. If a key is absent, the matching field keeps its default of 0.
            if (Application.loadedLevel == 7)
            {

                PlayerPrefs.DeleteKey("Score5");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score5");
            }
        }
        if (PlayerPrefs.HasKey("Highscore5"))
        {
            highscore = PlayerPrefs.GetInt("Highscore5");
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        pointsText.text = "" + score;                                //pagdagdag ng score
        hs.text = "" + highscore;

    }
}
