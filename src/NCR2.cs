/*
 * A pickup: when the object named Player enters its trigger, it destroys itself, adds 20 to the
 * NCR score and plays coinSound.
 */
using UnityEngine;

public class NCR2 : MonoBehaviour {

	private NCR gm;
	public AudioSource coinSound;
	// Use this for initialization
	void Start () {
		gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<NCR>();
	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.name == "Player") {
			Destroy(this.gameObject);
			gm.score += 20;
			coinSound.Play();
		}
	}
}
