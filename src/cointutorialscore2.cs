/*
 * When Player touches this coin, it adds 20 to the GameMaster's cointutorialscore and plays a
 * sound.
 */
using UnityEngine;

public class cointutorialscore2 : MonoBehaviour
{
    cointutorialscore gm;
    public AudioSource coinSound;
	// Use this for initialization
	void Start () {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<cointutorialscore>();
    }
	
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name == "Player")
        {
            // Destroy takes effect after this frame, so the lines below still run.
            Destroy(gameObject);
            gm.score += 20;
            coinSound.Play();
        }
    }
}
