/*
 * Hides tutor and coins at start. When the object named Player enters the trigger, it writes "7",
 * shows tutor and coins and hides panels. Unlike most sibling scripts, it shows tutor here. remove
 * hides tutor again, writes "0" and sets time scale to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class COLLECTBTN : MonoBehaviour {

public GameObject tutor;
    public GameObject panels;
    public GameObject coins;
    public Text one;

    private void Start()
    {
        tutor.SetActive(false);
        coins.SetActive(false);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player"){
            one.text = "7";
            tutor.SetActive(true);
            panels.SetActive(false);
            coins.SetActive(true);
        }
    }

    public void remove()
    {
        tutor.SetActive(false);
        one.text = "0";
        Time.timeScale = 1f;
    }

}
