/*
 * Keeps the running score and best score for one stage. Start seeds both from the Score16 and
 * Highscore16 PlayerPrefs keys, and Update copies them into the two Text labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R121 : MonoBehaviour {

    public              int    score;
    public              int    highscore;
    public              Text   pointsText;                      //point sa taas
    public              Text   hs;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("Score16"))
        {
            // Loading scene index 18 throws the saved score away and starts from 0. Any other
            // scene resumes the stored value. With no key saved, score stays at its default of 0.
            if (Application.loadedLevel == 18)
            {

                PlayerPrefs.DeleteKey("Score16");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score16");
            }
        }
        if (PlayerPrefs.HasKey("Highscore16"))
        {
            highscore = PlayerPrefs.GetInt("Highscore16");
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        pointsText.text = "" + score;                                //pagdagdag ng score
        hs.text = "" + highscore;

    }
}
