/*
 * Toggles a pause overlay from the "Pause" button and also freezes the game when a quiz text shows
 * its matching number. The paused flag is flipped by the button, cleared by Resume and MainMenu
 * and set by PauseMenuBtn, and Update reapplies the overlay and Time.timeScale from it every
 * frame. The ten quiz checks run after that, so a matching text hides the overlay and sets time
 * scale to 0 whatever paused holds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class PauseMenu : MonoBehaviour
{
    public GameObject PauseUI;
    private bool paused;
    public AudioSource pauseSound;
    public AudioSource butto;
    public Text pos;
    public Text sop;
    public Text ops;
    public Text spo;
    public Text kos;
    public Text sos;
    public Text sok;
    public Text oks;
    public Text sko;
    public Text bos;




    // Start is called before the first frame update
    void Start()
    {
        PauseUI.SetActive(false);
 

    }

    // Update is called once per frame
    void Update()
    {
        // The flip happens before the checks below, so pressing Pause while paused resumes in the
        // same frame.
        if (Input.GetButtonDown("Pause"))
        {
            paused = !paused;
        }

        if (paused)
        {
            PauseUI.SetActive(true);
            Time.timeScale = 0f;
        }

       // Runs every frame while unpaused, so time is set back to 1 before the quiz checks below.
       // The sound plays once, in the frame the "Pause" button resumes the game, as Resume plays it.
       if (!paused)
        {
            PauseUI.SetActive(false);
            Time.timeScale = 1f;
            if (Input.GetButtonDown("Pause"))
            {
                pauseSound.Play();
            }
        }

        //QUIZ


        if (pos.text == "1")
        {
            // A Text showing its number, such as pos at "1", stops time and hides the overlay in
            // every frame it matches, so toggling pause cannot unfreeze the game while it matches.
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }

        if (sop.text == "2")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }

        if (ops.text == "3")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }

        if (spo.text == "4")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
        if (kos.text == "5")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
        if (sos.text == "6")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
        if (sok.text == "7")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
        if (oks.text == "8")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
        if (sko.text == "9")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
        if (bos.text == "10")
        {
            PauseUI.SetActive(false);
            Time.timeScale = 0f;

        }
    }
    public void Resume()
    {
        paused = false;
        pauseSound.Play();
    }

    /// <summary>
    /// Sets the flag only; the next Update shows the overlay and stops time.
    /// </summary>
    public void PauseMenuBtn()
    {
        paused = true;
        butto.Play();
    }

   public void Restart() 
    {
        Application.LoadLevel(Application.loadedLevel);
        butto.Play();

    }
    /// <summary>
    /// Clears paused before loading scene 2; Time.timeScale keeps its current value through the
    /// load.
    /// </summary>
    public void MainMenu() 
    {
        paused = false;
        Application.LoadLevel(2);
        butto.Play();

    }
    /// <summary>
    /// butto.Play comes after Quit, which ends a built player; in the editor Quit is ignored.
    /// </summary>
    public void Quit() 
    {
        
        Application.Quit();
        butto.Play();
    }

    

}
