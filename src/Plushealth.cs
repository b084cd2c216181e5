/*
 * Add lowers the stored MaxLife value by one step, down to 0. It sets the LIFE score one below the
 * stored value, and Die then writes that score back whenever it is lower or the key is missing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Plushealth : MonoBehaviour
{
    private LIFE gm;
    // Use this for initialization
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();
    }

    /// <summary>
    /// The checks are separate ifs, so later checks see the value Die just wrote. For example,
    /// MaxLife 1 sets score 0 and stores 0, then the ==0 branch runs again with no further change.
    /// A missing key reads 0 and Die creates it with 0.
    /// </summary>
    public void Add()
    {
        if (PlayerPrefs.GetInt("MaxLife") == 1)
        {
            gm.score = 0;
            Die();
        }

        if (PlayerPrefs.GetInt("MaxLife") == 2)

        {
            gm.score = 1;
            Die();

        }
        if (PlayerPrefs.GetInt("MaxLife") == 3)

        {
            gm.score = 2;
            Die();

        }
        if (PlayerPrefs.GetInt("MaxLife") == 0)

        {
            gm.score = 0;
            Die();

        }
    }

    void Die()
    {
        if (PlayerPrefs.HasKey("MaxLife"))
        {

            if (PlayerPrefs.GetInt("MaxLife") > gm.score)
            {
                PlayerPrefs.SetInt("MaxLife", gm.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("MaxLife", gm.score);
        }
    }
}
