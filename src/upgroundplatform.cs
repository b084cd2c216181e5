/*
 * Hides tutor at start. When the object named Player enters the trigger, it writes "10", shows
 * tutor and hides panels. remove hides tutor, writes "0" and sets time scale to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class upgroundplatform : MonoBehaviour
{
    public GameObject tutor;
    public GameObject panels;
    public Text one;

    private void Start()
    {
        tutor.SetActive(false);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            one.text = "10";
            tutor.SetActive(true);
            panels.SetActive(false);
        }
    }

    public void remove()
    {
        tutor.SetActive(false);
        one.text = "0";
        Time.timeScale = 1f;
    }

}
