/*
 * Coin pickup for R31. When the object named Player touches it, it destroys itself, adds 20 to the
 * score and plays coinSound.
 */
using UnityEngine;
using UnityEngine.UI;

public class R32 : MonoBehaviour

{
    private R31 gm;
    public AudioSource coinSound;
    // Use this for initialization
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R31>();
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
