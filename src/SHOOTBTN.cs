/*
 * Hides the jump panel at start. When the object named Player enters the trigger, it writes "4",
 * shows the jump panel and jump button and hides tutor. remove hides the panel and writes "0".
 */
using UnityEngine;
using UnityEngine.UI;

public class SHOOTBTN : MonoBehaviour {

    public GameObject jumpbtn;
    public GameObject jumppanel;
    public GameObject tutor;
    public Text juan;

    private void Start()
    {
        jumppanel.SetActive(false);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player"){
            juan.text = "4";
            jumppanel.SetActive(true);
            jumpbtn.SetActive(true);
            tutor.SetActive(false);
        }

    }
    public void remove()
    {
        jumppanel.SetActive(false);
        juan.text = "0";
        // Sets time scale to 0, which freezes scaled time until another script sets it back.
        Time.timeScale = 0f;
    }


}
