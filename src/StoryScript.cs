/*
 * Loads the story score from the stored Story key when that key exists. In the scene at build
 * index 1, it deletes the key and starts the score at 0 instead. highscore is read from Story1
 * when present. Without a Story key, score keeps its inspector value.
 */
using UnityEngine;

public class StoryScript : MonoBehaviour {

    public int score;
    public int highscore;

    void Start()
    {
        if (PlayerPrefs.HasKey("Story"))

        {
            if (Application.loadedLevel == 1)
            {
                PlayerPrefs.DeleteKey("Story");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Story");
            }
        }

        if (PlayerPrefs.HasKey("Story1"))
        {
            highscore = PlayerPrefs.GetInt("Story1");
        }
    }
}
