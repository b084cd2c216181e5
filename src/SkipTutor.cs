/*
 * Tutorial skip buttons: Skip goes straight to scene 2 once the Tutor1 pref equals 1 and otherwise
 * shows the skip panel, while SkipTutors raises the GameMaster score, keeps the higher value in
 * Tutor1 and loads scene 2.
 */
using UnityEngine;

public class SkipTutor : MonoBehaviour
{
    public GameObject skip;
    public GameObject pass;
    public AudioSource bot;

    TutorSkip1 gm;

    void Start()
    {

			skip.SetActive (false);
        gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<TutorSkip1> ();
        }

    public void Skip()
    {
		if (PlayerPrefs.GetInt ("Tutor1") == 1) {
			Application.LoadLevel (2);
			bot.Play ();
			pass.SetActive (false);
		} else if(PlayerPrefs.GetInt ("Tutor1") != 1){
				bot.Play ();
				skip.SetActive (true);
			}
    }
    public void SkipTutors()
    {
        bot.Play();
        Die();
    }
    public void Yes()
    {
        bot.Play();
        Application.LoadLevel(44);
    }
    void Die()
{
    // Storing a value of exactly 1 here makes the next Skip call bypass the panel.
    gm.score++;
    if (PlayerPrefs.HasKey("Tutor1"))
    {
        if (PlayerPrefs.GetInt("Tutor1") < gm.score)
        {
            PlayerPrefs.SetInt("Tutor1", gm.score);
        }
    }
    else
    {
        PlayerPrefs.SetInt("Tutor1", gm.score);
    }
    Application.LoadLevel(2);
    }
}
