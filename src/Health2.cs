/*
 * When Player enters the trigger, sets the LIFE score on the GameMaster-tagged object from the
 * stored MaxLife value, then destroys this object. MaxLife 1, 2 and 3 map to score 0, 1 and 2, and
 * 0 maps to 0. Any other stored value leaves the score unchanged and the object in place.
 */
using UnityEngine;
using UnityEngine.UI;

public class Health2 : MonoBehaviour
{
    private LIFE gm;
    // Use this for initialization
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();
    }

    private void OnTriggerEnter2D(Collider2D col)

    {
        if (col.gameObject.name == "Player")
        {

            // GetInt returns 0 for a missing key, so a fresh save takes the branch at the end and
            // gets score 0.
            if (PlayerPrefs.GetInt("MaxLife") == 1)
            {
                gm.score = 0;
                Destroy(gameObject);
            }

            if (PlayerPrefs.GetInt("MaxLife") == 2)

            {
                gm.score = 1;
                Destroy(gameObject);

            }
            if (PlayerPrefs.GetInt("MaxLife") == 3)

            {
                gm.score = 2;
                Destroy(gameObject);

            }
            if (PlayerPrefs.GetInt("MaxLife") == 0)

            {
                gm.score = 0;
                Destroy(gameObject);

            }
        }
    }
}
