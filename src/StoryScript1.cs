/*
 * Start picks which UI to show from the stored Story1 value. At 1 or more it shows mainmenu and
 * duh and hides panel and pass; below 1, including a missing key that reads 0, it does the
 * reverse. skip stores the StoryScript score in Story1, then reloads the current scene so Start
 * runs again.
 */
using UnityEngine;

public class StoryScript1 : MonoBehaviour {
    public GameObject mainmenu;
    public GameObject panel;
    public GameObject pass;
    public GameObject duh;
    private StoryScript gm2;
    // Use this for initialization
    void Start () {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<StoryScript>();
        if (PlayerPrefs.GetInt("Story1") >= 1)
        {
            mainmenu.SetActive(true);
            panel.SetActive(false);
            pass.SetActive(false);
            duh.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("Story1") < 1)
        {
            mainmenu.SetActive(false);
            panel.SetActive(true);
            pass.SetActive(true);
            duh.SetActive(false);

        }
    }

    public void skip()
    {
        if (PlayerPrefs.HasKey("Story1"))
         {

            // Story1 only ever rises. For example, stored 0 with score 1 writes 1, and after the
            // reload mainmenu shows instead of panel.
            if (PlayerPrefs.GetInt("Story1") < gm2.score)
            {
                PlayerPrefs.SetInt("Story1", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Story1", gm2.score);
        }

        Application.LoadLevel(Application.loadedLevel);
    }
}
