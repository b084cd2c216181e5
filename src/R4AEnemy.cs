/*
 * When a collider tagged Bullets enters this trigger, adds scoretoGive to the R4A1 score on the
 * GameMaster object and instantiates ulo at this transform.
 */
using UnityEngine;

public class R4AEnemy:MonoBehaviour
{
    public R4A1 gm;
    public int scoretoGive;
    public GameObject ulo;
    // Use this for initialization
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R4A1>();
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
