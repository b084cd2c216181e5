/*
 * Hazard for the stage scored by R31. When the object named Player touches it, Highscore5 is set
 * to the live score if no best exists or the live score is higher. The player is then respawned
 * via LevelManager.
 */
using UnityEngine;
public class R33 : MonoBehaviour {
	public  LevelManager   levelManager;
    private     R31       gm2;

    void Start()
    {

        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R31>();
        levelManager = FindObjectOfType<LevelManager>();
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
        if (PlayerPrefs.HasKey("Highscore5"))
        {
            if (PlayerPrefs.GetInt("Highscore5") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore5", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore5", gm2.score);
        }
        levelManager.RespawnPlayer();
    }
}
