/*
 * Hides the right panel at start. When the object named Player enters the trigger, it writes "3",
 * shows the right panel and right button and hides tutor. remove hides the panel, sets time scale
 * to 1 and writes "0".
 */
using UnityEngine;
using UnityEngine.UI;

public class LEFTBTN : MonoBehaviour {
        public GameObject rightbtn;
        public GameObject rightpanel;    
    public GameObject tutor;
    public Text one;

    private void Start()
    {
        rightpanel.SetActive(false);   
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            one.text = "3";
            rightpanel.SetActive(true);
        rightbtn.SetActive(true);
        tutor.SetActive(false);
        }

    }
    public void remove()
    {
        rightpanel.SetActive(false);
        Time.timeScale = 1f;
        one.text = "0";
    }
}
