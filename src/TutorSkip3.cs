/*
 * When Player enters the trigger, Die saves the TutorSkip1 score into the stored Tutor1 value. It
 * writes when the key is missing or the score is higher, so Tutor1 keeps the best value seen.
 */
using UnityEngine;

public class TutorSkip3 : MonoBehaviour {
    private TutorSkip1 gm2;
    // Use this for initialization
    void Start() {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<TutorSkip1>();

    

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            Die();
        }
    }

    void Die()
    {
        if (PlayerPrefs.HasKey("Tutor1"))
        {

            // For example, stored 2 with score 3 writes 3, while stored 3 with score 2 keeps 3.
            if (PlayerPrefs.GetInt("Tutor1") < gm2.score)
            {
                PlayerPrefs.SetInt("Tutor1", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Tutor1", gm2.score);
        }


    }

}
