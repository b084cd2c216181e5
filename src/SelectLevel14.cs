/*
 * A trigger that, on contact with Player, saves the R101 score to Highscore14 when higher and sets
 * paused. Update then shows the question panel and freezes time each frame. Nothing here clears
 * paused, so only reloading the scene through Restart or MainMenu ends the freeze.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectLevel14 : MonoBehaviour
{


    public GameObject QuestTion;
    private bool paused;
    R101 gm2;
    public AudioSource butto;

    public Text score;
    public Text msg,num;
    public GameObject restart;

    // Start is called before the first frame update
    void Start()
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R101>();
        QuestTion.SetActive(false);
        num.text = "0";

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            paused = true;
            Die();
        }
    }

    // Update is called once per frame
    void Update()
    {
       
        if (paused == true)
        {
            QuestTion.SetActive(true);
            // A timeScale of 0 halts physics and time-scaled movement while the panel is shown.
            Time.timeScale = 0f;
            num.text = "3";
            score.text = "" + gm2.pointsText.text;
            // At 1000 points or more the message changes and the restart button is hidden; below
            // that the panel keeps its existing text.
            if (gm2.score >= 1000)
            {
                msg.text = "Yehey you collected "+gm2.score+" you can now start the question.";
                restart.SetActive(false);
            }
           
        }
        if (paused == false)
        {
            QuestTion.SetActive(false);
            Time.timeScale = 1f;
            num.text = "0";
        }
    }
    public void MainMenu()
    {
        // Uses the saved high score rather than the current score, so scene 41 depends on Die
        // having stored it first; with no key, GetInt returns 0 and scene 2 loads.
        if  (PlayerPrefs.GetInt("Highscore14") >= 1000)
        {
            Application.LoadLevel(41);
            butto.Play();
        }
        else if (PlayerPrefs.GetInt("Highscore14") < 1000)
        {
            Application.LoadLevel(2);
            butto.Play();
        }
    }
    public void Restart()
    {
        Application.LoadLevel(Application.loadedLevel);
    }
    void Die()
    {
        if (PlayerPrefs.HasKey("Highscore14"))
        {
            if (PlayerPrefs.GetInt("Highscore14") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore14", gm2.score);
            }
        }
        else
        {

            PlayerPrefs.SetInt("Highscore14", gm2.score);
        }
       
    }

}
