/*
 * On Player contact it saves the ARMM1 score as "Highscore18" when it is a new best and freezes
 * play behind the QuestTion panel. MainMenu then loads scene 41 if that best is at least 1000,
 * else scene 2; Restart reloads the current scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;

public class SelectLevel19 : MonoBehaviour
{

    public GameObject QuestTion;
    private bool paused;

    public AudioSource butto;

    private ARMM1 gm2;
    public Text score, msg;
    public Text num;
    public GameObject restart;

    void Start()
    {
         gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<ARMM1>();
        QuestTion.SetActive(false);
        num.text = "0";

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            // Update reads this flag each frame to show the panel and stop time.
            paused = true;
            Die();
        }
    }

    void Update()
    {
        if(paused == true)
        {
            QuestTion.SetActive(true);
            // Update keeps running at timeScale 0, so this block repeats every frame while paused.
            Time.timeScale = 0;
            num.text = "3";
            score.text =  "" + gm2.pointsText.text;
            // At 1000 or more points the congratulation text is set and the restart button hidden.
            if(gm2.score >= 1000)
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
        if(PlayerPrefs.GetInt("Highscore18") >= 1000)
        {
            Application.LoadLevel(41);
            butto.Play();
        }
        else if(PlayerPrefs.GetInt("Highscore18") < 1000)
        {
            Application.LoadLevel(2);
            butto.Play();
        }

    }
    public void Restart()
    {
        Application.LoadLevel(Application.loadedLevel);
        butto.Play();
    }

    void Die()
    {
        
        if (PlayerPrefs.HasKey("Highscore18"))
        {
            if (PlayerPrefs.GetInt("Highscore18") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore18", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore18", gm2.score);
        }



    }
}
