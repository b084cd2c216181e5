/*
 * A coin trigger: when the object named Player enters it, the coin destroys itself, adds 20 to the
 * R111 score and plays its sound.
 */
using UnityEngine;

public class R112 : MonoBehaviour
{
    R111 gm;
    public AudioSource coinSound;
  
    

   
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R111>();
    }

   
    void OnTriggerEnter2D (Collider2D col)
    {
        if (col.gameObject.name == "Player")
        {
            Destroy(gameObject);
            gm.score += 20;
            coinSound.Play();
        }
      

    }
}
