/*
 * Holds one stage's running and best score. Start reads them from the Score4 and Highscore4
 * PlayerPrefs keys, and Update writes both into UI labels every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class R21 : MonoBehaviour {

    public              int    score;
    public              int    highscore;
    public              Text   pointsText;                      //point sa taas
    public              Text   hs;

    // Use this for initialization
    void Start ()
    {
        if (PlayerPrefs.HasKey("Score4"))
        {
            // When the loaded scene index is 6, the saved score is erased and play restarts at 0.
            // In other scenes the stored score carries on. A missing key leaves the default 0.
            if (Application.loadedLevel == 6)
            {

                PlayerPrefs.DeleteKey("Score4");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score4");
            }
        }
        if (PlayerPrefs.HasKey("Highscore4"))
        {
            highscore = PlayerPrefs.GetInt("Highscore4");
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        pointsText.text = "" + score;                                //pagdagdag ng score
        hs.text = "" + highscore;

    }
}
