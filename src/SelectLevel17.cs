/*
 * Stage-end trigger for the stage scored by R121. When the object named Player enters, Die records
 * the best score under Highscore16 and paused is set. Update then freezes time each frame and
 * shows the QuestTion panel with the current points. MainMenu and Restart load the next scene.
 */
using UnityEngine;
using UnityEngine.UI;
public class SelectLevel17: MonoBehaviour
{
    public GameObject QuestTion;
    private           bool paused;
    private R121 gm2;
    public AudioSource butto;
    public Text score;
    public Text msg;
    public Text num;
    public GameObject restart;

    void Start()
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R121>();
        QuestTion.SetActive(false);
        num.text = "0";
    }

    void OnTriggerEnter2D(Collider2D other)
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
        // paused is never cleared in this class, so after the trigger Time.timeScale is forced to
        // 0 every frame.
        if (paused == true)
        {
            QuestTion.SetActive(true);
            Time.timeScale = 0;
            num.text = "3";
            score.text = "" + gm2.pointsText.text;
            // Reaching 1000 points swaps in the congratulation message and hides the restart
            // button. Under 1000, both stay as they were.
            if (gm2.score >= 1000)
            {
                msg.text = "Yehey you collected " + gm2.score + " you can now start the question.";

                restart.SetActive(false);
            }
        }
        if (paused == false)
        {
            QuestTion.SetActive(false);
            Time.timeScale = 1;
            num.text = "0";
        }
    }

    public void MainMenu()
    {
        // Chooses the scene from the stored best: 1000 or more loads scene 41, below that scene 2.
        // An absent key counts as 0.
        if (PlayerPrefs.GetInt("Highscore16") >= 1000)
        {
            Application.LoadLevel(41);
            butto.Play();
        }
        else
        {
            if (PlayerPrefs.GetInt("Highscore16") < 1000)
            {
                Application.LoadLevel(2);
                butto.Play();
            }
        }
    }

    public void Restart()
    {
        Application.LoadLevel(Application.loadedLevel);
    }

    void Die()
    {
        // Keeps the maximum: a stored 1100 and a live 900 leave 1100, while no stored key saves
        // 900.
        if (PlayerPrefs.HasKey("Highscore16"))
        {
            if (PlayerPrefs.GetInt("Highscore16") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore16", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore16", gm2.score);
        }
    }

}
