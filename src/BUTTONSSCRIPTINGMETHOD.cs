/*
 * Runs the first step of a trigger-driven tutorial. Start leaves only the right control visible
 * and hides jump, shoot, pause, left button and coin. When an object named Player enters the
 * trigger, it shows the left panel, left button and coin, hides tutor and writes "2" into the
 * shared text. remove hides the panel, sets time scale back to 1 and writes "0".
 */
using UnityEngine;
using UnityEngine.UI;

public class BUTTONSSCRIPTINGMETHOD : MonoBehaviour
{
    public GameObject leftbtn;
    public GameObject leftpanel;
    public GameObject right;
    public GameObject jump;
    public GameObject shoot;
    public GameObject pause;
    public GameObject tutor;
    public GameObject coin;
    public Text one;


    // Use this for initialization
    public void Start()
    {
        right.SetActive(true);
        jump.SetActive(false);
        shoot.SetActive(false);
        pause.SetActive(false);
        leftbtn.SetActive(false);
        coin.SetActive(false);
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            one.text = "2";
            leftpanel.SetActive(true);
            leftbtn.SetActive(true);
            tutor.SetActive(false);
            coin.SetActive(true);
        }

    }
    public void remove()
    {
        leftpanel.SetActive(false);
        Time.timeScale = 1f;
        one.text = "0";
    }
}
