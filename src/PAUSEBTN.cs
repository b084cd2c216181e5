/*
 * Hides the shoot panel at start. When the object named Player enters the trigger, it writes "5",
 * shows the shoot panel and shoot button and hides tutor. remove hides the panel, writes "0" and
 * sets time scale to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class PAUSEBTN : MonoBehaviour {

    public GameObject shootbtn;
    public GameObject shootpanel;
    public GameObject tutor;
    public Text one;

    private void Start()
    {
        shootpanel.SetActive(false);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player"){
            one.text = "5";
            shootpanel.SetActive(true);
            shootbtn.SetActive(true);
            tutor.SetActive(false);
            
        }

    }
    public void remove()
    {
        shootpanel.SetActive(false);
        one.text = "0";
        Time.timeScale = 1f;
    }
}
