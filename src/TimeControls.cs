/*
 * Counts a UI Text down from startingTime each frame; once the rounded display reads 0, it resets
 * the count and loads scene index 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeControls : MonoBehaviour {

    public float startingTime;
    public float countingTime;
    Text theText;

	// Use this for initialization
	void Start () {
        theText = GetComponent<Text>();
        countingTime = startingTime;
	}
	
	// Update is called once per frame
	void Update () {
        countingTime -= Time.deltaTime;
        theText.text = "" + Mathf.Round(countingTime);
        // Checking the rounded text makes this fire with about half a second left, since
        // Mathf.Round(0.5) gives 0.
        if(theText.text == "0")
        {
            countingTime = startingTime;
            Application.LoadLevel(1);
        }
    }
}
