/*
 * Start hides buttons. Calling a, then b, then c steps the view from two to three to buttons: a
 * shows two and hides one and three, b swaps two for three, and c hides three and shows buttons.
 */
using UnityEngine;

public class tutorialfirst : MonoBehaviour {
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject buttons;

    // Use this for initialization
    void Start () {
        buttons.SetActive(false);
	}
	
public void a()
    {
        two.SetActive(true);
        one.SetActive(false);
        three.SetActive(false);
    }

    public void b()
    {
        two.SetActive(false);
        three.SetActive(true);
    }

    public void c()
    {
        three.SetActive(false);
        buttons.SetActive(true);
    }
}
