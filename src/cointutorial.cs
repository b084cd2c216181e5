/*
 * When Player enters this 2D trigger, plays the sound and destroys itself.
 */
using UnityEngine;

public class cointutorial : MonoBehaviour {

    public AudioSource audioclip;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            audioclip.Play();
            Destroy(gameObject);
        }
    }
}
