/*
 * Bullet hits add scoretoGive to the R71 score, which R71 shows in pointsText every frame.
 */
using UnityEngine;

public class R7Enemy : MonoBehaviour {
	public R71 gm;
	public int scoretoGive;
	public GameObject ulo;

	void Start () {
		// Start overwrites any gm set in the inspector.
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R71>();
	}

	void OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.tag == "Bullets") {
			gm.score += scoretoGive; 
			Instantiate (ulo, transform.position, transform.rotation);
		
		}
	}
}
