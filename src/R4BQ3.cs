/*
 * Saves the R4BQ1 score from the GameMaster-tagged object as HighscoreQ7 when the object named
 * Player enters this trigger.
 */
using UnityEngine;

public class R4BQ3 : MonoBehaviour {
	R4BQ1 gm2;

	// Use this for initialization
	void Start () {
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R4BQ1>();
	}

	void OnTriggerEnter2D (Collider2D other){
		if (other.gameObject.name == "Player") {
			Die ();
		}
	}
	
	void Die() {
		if (PlayerPrefs.HasKey ("HighscoreQ7")) {
			// The comparison is strict, so an equal score leaves the stored best untouched.
			if(PlayerPrefs.GetInt("HighscoreQ7") < gm2.score ) {
				PlayerPrefs.SetInt("HighscoreQ7" , gm2.score);
			}
		} else {
			PlayerPrefs.SetInt("HighscoreQ7" , gm2.score);
		}
	}
}
