/*
 * Keeps the current score and high score for one level, loading them from the PlayerPrefs keys
 * Score15 and Highscore15 at start. It shows both in UI Text fields every frame, and the shown
 * R112 and R113 scripts find it by the GameMaster tag.
 */
using UnityEngine;
using UnityEngine.UI;

public class R111 : MonoBehaviour
{
    public int score, highscore;
    public Text pointsText, hs;

    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.HasKey("Score15"))
        {
            // In scene index 17 a saved score is deleted and counting restarts at 0; any other
            // scene resumes the stored value.
            if (Application.loadedLevel == 17)
            {
                PlayerPrefs.DeleteKey("Score15");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score15");
            }
        }
        if (PlayerPrefs.HasKey("Highscore15"))
        {

            highscore = PlayerPrefs.GetInt("Highscore15");
        }

    }

    // Update is called once per frame
    void Update()
    {
        // Because the text is rebuilt every frame, a score changed directly by another script
        // shows up without any notification.
        pointsText.text = ""+ score;
        hs.text = "" + highscore;
    }

}
