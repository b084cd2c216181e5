/*
 * When an object named "Player" enters its trigger, removes this object, adds 20 to the
 * GameMaster's points and plays coinSound.
 */
using UnityEngine;

public class pointsScore : MonoBehaviour {
	
	private gameMaster gm;
    public AudioSource coinSound;

		void Start () {
            gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<gameMaster>();
    }
		void OnTriggerEnter2D (Collider2D col) {
		if (col.gameObject.name == "Player"){
		Destroy(gameObject);
        gm.points += 20;
        coinSound.Play();
		}
	}
}
