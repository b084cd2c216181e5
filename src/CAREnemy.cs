/*
 * Target that rewards bullet hits: each contact with a "Bullets"-tagged collider adds scoretoGive
 * to the GameMaster score and spawns the ulo prefab at its own position and rotation.
 */
using UnityEngine;

public class CAREnemy : MonoBehaviour {

    public CAR gm;

    public int scoretoGive;

    public GameObject ulo;

    // Use this for initialization
    void Start () {

        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<CAR>();

    }
	
    void OnTriggerEnter2D(Collider2D other)
    {

        if (other.gameObject.tag == "Bullets")
        {
            gm.score = gm.score + scoretoGive;
            Instantiate(ulo, transform.position, transform.rotation);
        }



    }
}
