/*
 * Player contact gives the R81 score 20 points, then plays coinSound.
 */
using UnityEngine;

public class R82 : MonoBehaviour {
	R81 gm;
	public AudioSource coinSound;

	void Start () {
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R81>();
	}
	
	void OnTriggerEnter2D (Collider2D col) {
		if (col.gameObject.name == "Player") {
			// Destroy waits until frame end, so the later lines still run.
			Destroy (this.gameObject);
			gm.score += 20;
			coinSound.Play ();
		}
	}
}
