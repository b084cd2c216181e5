/*
 * Hides the checkpoint panel at start. When the object named Player enters the trigger, it shows
 * the panel, hides tutor and writes "6" into the shared text. remove hides the panel, writes "0"
 * and sets time scale back to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class CHECKPOINTBTN : MonoBehaviour {

    public GameObject checkpointpanel;
    public GameObject tutor;
    public Text one;

    private void Start()
    {
        checkpointpanel.SetActive(false);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.name == "Player"){
            one.text = "6";
            checkpointpanel.SetActive(true);
            tutor.SetActive(false);
        }
    }

    public void remove()
    {
        checkpointpanel.SetActive(false);
        one.text = "0";
        Time.timeScale = 1f;
    }

}
