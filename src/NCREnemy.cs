/*
 * Every time a collider tagged Bullets enters, this adds scoretoGive to the NCR score and spawns
 * ulo at this object's position and rotation.
 */
using UnityEngine;

public class NCREnemy : MonoBehaviour {

	public NCR gm;
	public int scoretoGive;
    public GameObject ulo;

	void Start () {
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent <NCR>();
	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Bullets") {//collision
			gm.score += scoretoGive; //add point
            Instantiate(ulo, transform.position, transform.rotation);
		}
	}
}
