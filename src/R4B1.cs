/*
 * Running and best score for one stage. Start loads them from the Score7 and Highscore7
 * PlayerPrefs keys, and Update mirrors both into UI labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R4B1 : MonoBehaviour {

    public              int    score;
    public              int    highscore;
    public              Text   pointsText;                      //point sa taas
    public              Text   hs;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("Score7"))
        {
            // Scene index 9 wipes the saved score and starts at 0. Other scenes continue from the
            // stored score. A missing key leaves the default 0 in place.
            if (Application.loadedLevel == 9)
            {

                PlayerPrefs.DeleteKey("Score7");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score7");
            }
        }
        if (PlayerPrefs.HasKey("Highscore7"))
        {
            highscore = PlayerPrefs.GetInt("Highscore7");
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        pointsText.text = "" + score;                                //pagdagdag ng score
        hs.text = "" + highscore;

    }
}
