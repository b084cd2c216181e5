/*
 * When Player enters, the finish trigger freezes time, sets the text to "8" and shows the finish
 * panel. finished stores the higher of Tutor1 and the GameMaster's TutorSkip1 score, resets the
 * text and time, then loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class finishedtutorial : MonoBehaviour
{
    public GameObject finish;
    cointutorialscore gm;
    TutorSkip1 gm2;

    public Text one;

    void Start()
    {
        finish.SetActive(false);

        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<cointutorialscore>();
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<TutorSkip1>();
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            one.text = "8";
            // A timeScale of 0 pauses time-based updates until finished sets it back to 1.
            Time.timeScale = 0;
            finish.SetActive(true);
        }
    }
    public void finished()
    {
        if (PlayerPrefs.HasKey("Tutor1"))
        {
            if (PlayerPrefs.GetInt("Tutor1") < gm2.score)
            {
                PlayerPrefs.SetInt("Tutor1", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Tutor1", gm2.score);
        }
        one.text = "0";
        Time.timeScale = 1;
        Application.LoadLevel(2);
    }
}
