/*
 * Removes this coin and plays coinSound when an object named "Player" enters its trigger.
 */
using UnityEngine;

public class coinCollecting : MonoBehaviour {
public AudioSource coinSound;
    void OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.name == "Player"){
            Destroy(gameObject);
            coinSound.Play();
		}
	}
}
