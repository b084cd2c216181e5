/*
 * Counts countingTime down from startingTime each frame and shows it, rounded, on this object's
 * Text.
 */
using UnityEngine;
using UnityEngine.UI;    

public class Time2 : MonoBehaviour {

    private LIFE gm;
    public float startingTime;
    public float countingTime;
    private Text theText;
    public Text timerr;

    // Use this for initialization
    void Start () {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();
        theText = GetComponent<Text>();
        countingTime = startingTime;
    }
	
	// Update is called once per frame
	void Update () {
            countingTime -= Time.deltaTime;
            theText.text = "" + Mathf.Round(countingTime);
            // Once the separate timerr text reads exactly "0", a saved MaxLife of 0, 1 or 2 sets
            // the score one higher (for example, 1 gives 2); any other value leaves the score
            // unchanged.
            if (timerr.text == "0" )
            {
            if (PlayerPrefs.GetInt("MaxLife") == 0)
            {
                gm.score = 1;
            }
            if (PlayerPrefs.GetInt("MaxLife") == 1)
            {
                gm.score = 2;
            }
            if (PlayerPrefs.GetInt("MaxLife") == 2)
            {
                gm.score = 3;
            }
        }
    }
}
