/*
 * Loads the tutorial score from the stored Tutor key when that key exists. In the scene at build
 * index 3, it deletes the key and resets the score to 0. highscore is read from Tutor1 when
 * present, and score otherwise keeps its inspector value.
 */
using UnityEngine;

public class TutorSkip1 : MonoBehaviour {

    public int score;
    public int highscore;
   void Start()
    {
        if (PlayerPrefs.HasKey("Tutor"))

        {
            if (Application.loadedLevel == 3)
            {
                PlayerPrefs.DeleteKey("Tutor");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Tutor");
            }
        }

        if (PlayerPrefs.HasKey("Tutor1"))
        {
            highscore = PlayerPrefs.GetInt("Tutor1");
        }
    }
}
