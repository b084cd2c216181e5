/*
 * Keeps one stage's running and best score. Both are read from the Score6 and Highscore6
 * PlayerPrefs keys at start and shown in two Text labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R4A1 : MonoBehaviour {

    public              int    score;
    public              int    highscore;
    public              Text   pointsText;                      //point sa taas
    public              Text   hs;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("Score6"))
        {
            // When the loaded scene index is 8, the saved score is deleted and score resets to 0.
            // Otherwise the stored score resumes. With no key saved, it stays 0.
            if (Application.loadedLevel == 8)
            {

                PlayerPrefs.DeleteKey("Score6");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score6");
            }
        }
        if (PlayerPrefs.HasKey("Highscore6"))
        {
            highscore = PlayerPrefs.GetInt("Highscore6");
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        pointsText.text = "" + score;                                //pagdagdag ng score
        hs.text = "" + highscore;

    }
}
