/*
 * Coin pickup for R4A1. When the object named Player touches it, it destroys itself, adds 20
 * points and plays coinSound.
 */
using UnityEngine;
using UnityEngine.UI;

public class R4A2 : MonoBehaviour

{
    private R4A1 gm;
    public AudioSource coinSound;
    // Use this for initialization
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R4A1>();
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
