/*
 * When Player enters the trigger, calls Die, which copies the LIFE score from the
 * GameMaster-tagged object into the stored MaxLife value. It writes the score only when the key is
 * missing or the stored value is higher.
 */
using UnityEngine;

public class Health3 : MonoBehaviour {
    public AudioSource awts;
    private LIFE gm2;
    
    // Use this for initialization
    void Start () {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();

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
        if (PlayerPrefs.HasKey("MaxLife"))
        {

            // This can only lower the stored value. For example, stored 3 with score 1 writes 1,
            // while stored 1 with score 2 keeps 1.
            if (PlayerPrefs.GetInt("MaxLife") > gm2.score)
            {
                PlayerPrefs.SetInt("MaxLife", gm2.score);
            }
        }
        else 
        {
            PlayerPrefs.SetInt("MaxLife", gm2.score);
        }
    }


    }
