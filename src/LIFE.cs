/*
 * Does for a life counter what CAR does for points: at scene start it restores "CurLife" into
 * score and "MaxLife" into highscore, then prints both to UI texts each frame. Scenes 3 through 20
 * start with the saved life value removed and score at 0; other scenes carry it over.
 */
using UnityEngine;
using UnityEngine.UI;

public class LIFE : MonoBehaviour {

    public int score;
    public int highscore;
    public Text pointsText;
    public Text hs;
   

    // Use this for initialization
  void Start()
    {
        // Without a saved "CurLife", score keeps its Inspector value and the per-scene checks
        // below are skipped entirely.
        if (PlayerPrefs.HasKey("CurLife"))
        {

            // These checks are independent ifs, so each one is tested in turn; at most one can
            // match the current scene index.
            if (Application.loadedLevel == 3)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 4)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 5)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 6)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 7)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 8)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 9)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 10)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 11)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 12)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 13)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 14)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 15)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 16)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 17)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 18)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            if (Application.loadedLevel == 19)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }

            // The else pairs only with this level-20 test. On scenes 3 to 19 it still runs after
            // the key was deleted, and GetInt on the missing key returns 0, so score stays 0; on
            // scene 5, for example, score is set to 0 twice.
            if (Application.loadedLevel == 20)
            {
                PlayerPrefs.DeleteKey("CurLife");
                score = 0;

            }
        
            else
            {
                // Reached on every scene except 20, including scenes outside 3 to 20, where it
                // resumes the stored life value.
                score = PlayerPrefs.GetInt("CurLife");
            }

        }

        // Without "MaxLife", highscore keeps its Inspector value.
        if (PlayerPrefs.HasKey("MaxLife"))
        {
            highscore = PlayerPrefs.GetInt("MaxLife");

        }

     }

    void Update()
    {
        // The current value is labelled; the max is shown as a bare number.
        pointsText.text = "CurLife: " + score;
		hs.text = "" + highscore;
    }
}
