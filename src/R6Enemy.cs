/*
 * Bullet hits add scoretoGive to the R61 score, which R61 shows in pointsText every frame.
 */
using UnityEngine;

public class R6Enemy : MonoBehaviour {
	public R61 gm;
	public int scoretoGive;
	public GameObject ulo;

	void Start () {
		// Start overwrites any gm set in the inspector.
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R61>();
	}

	void OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.tag == "Bullets") {
			gm.score += scoretoGive; 
			Instantiate (ulo, transform.position, transform.rotation);
		
		}
	}
}
