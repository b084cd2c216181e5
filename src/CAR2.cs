/*
 * Coin pickup: when the Player touches it, it adds 20 to the GameMaster's score, plays a sound and
 * removes itself.
 */
using UnityEngine;

public class CAR2 : MonoBehaviour
{

    CAR gm;

    public AudioSource coinSound;

    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<CAR>();
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name == "Player")
        {
            Destroy(gameObject);
            gm.score += 20;
            coinSound.Play();
        }


    }
}
