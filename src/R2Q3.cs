/*
 * Saves the R2Q1 score from the GameMaster-tagged object as HighscoreQ4 when the object named
 * Player enters this trigger.
 */
using UnityEngine;

public class R2Q3 : MonoBehaviour {
	R2Q1 gm2;

	// Use this for initialization
	void Start () {
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R2Q1>();
	}

	void OnTriggerEnter2D (Collider2D other){
		if (other.gameObject.name == "Player") {
			Die ();
		}
	}
	
	void Die() {
		if (PlayerPrefs.HasKey ("HighscoreQ4")) {
			// The comparison is strict, so an equal score leaves the stored best untouched.
			if(PlayerPrefs.GetInt("HighscoreQ4") < gm2.score ) {
				PlayerPrefs.SetInt("HighscoreQ4" , gm2.score);
			}
		} else {
			PlayerPrefs.SetInt("HighscoreQ4" , gm2.score);
		}
	}
}
