/*
 * When a collider tagged Bullets enters this trigger, adds scoretoGive to the score on the
 * GameMaster object's R111 component and spawns a copy of ulo at this enemy's position and
 * rotation.
 */
using UnityEngine;
using UnityEngine.UI;

public class R11Enemy : MonoBehaviour
{
    public              R111   gm;
    public int scoretoGive;
    public GameObject ulo;
    // Use this for initialization
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R111>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Bullets")
        {
            gm.score += scoretoGive;
            Instantiate(ulo, transform.position, transform.rotation);
        }
    }
}
