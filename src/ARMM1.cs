using UnityEngine;
using UnityEngine.UI;

public class ARMM1 : MonoBehaviour
{

    public int score;
    public int highscore;
    public Text pointsText;
    public Text hs;

    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.HasKey("Score18"))
        {
            // Scene 20 clears the carried score so the level starts at 0; any other scene loads
            // the saved Score18.
            if (Application.loadedLevel == 20)
            {
                PlayerPrefs.DeleteKey("Score18");
                score = 0;
            }
            else
            {
                score = PlayerPrefs.GetInt("Score18");
            }
        }
        if (PlayerPrefs.HasKey("Highscore18"))
        {
            highscore = PlayerPrefs.GetInt("Highscore18");
        }
    }

    // Update is called once per frame
    void Update()
    {
        pointsText.text = "" + score;
        hs.text = "" + highscore;
    }
}
