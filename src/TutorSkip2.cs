/*
 * When Player enters the trigger, adds one to the TutorSkip1 score on the GameMaster-tagged
 * object. It then disables its own collider, so each instance counts only once.
 */
using UnityEngine;

public class TutorSkip2 : MonoBehaviour {
    private TutorSkip1 gm;
    // Use this for initialization
    void Start() {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<TutorSkip1>();
    }

    void OnTriggerEnter2D(Collider2D col)

    {
        if (col.gameObject.name == "Player")
        { 
            gm.score ++;
            GetComponent<Collider2D>().enabled = false;
        }
    }
}
