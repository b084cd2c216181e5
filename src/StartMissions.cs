/*
 * Shows the mission panel at start unless the saved MaxLife is exactly 3, and writes "5" to the
 * pause text; Game writes "0", hides the panel and plays a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartMissions : MonoBehaviour {

    public GameObject Mission;
    public AudioSource butto;
    public Text pause;
    public LIFE life;

    // Use this for initialization
    void Start () {
        life = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>(); 
        pause.text = "5";
        if (PlayerPrefs.GetInt("MaxLife") == 3)
        {
            Mission.SetActive(false);
        }
        else
        {
            Mission.SetActive(true);
        }
    }

    public void Game()
    {
        pause.text = "0";
        Mission.SetActive(false);
        butto.Play();
    }
}
