/*
 * Hazard for the stage scored by R4A1. When the object named Player enters its trigger, it raises
 * or creates Highscore6 with the live score, then calls LevelManager to respawn the player.
 */
using UnityEngine;
public class R4A3 : MonoBehaviour {
	public  LevelManager   levelManager;
    private     R4A1       gm2;

    void Start()
    {

        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R4A1>();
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
        if (PlayerPrefs.HasKey("Highscore6"))
        {
            if (PlayerPrefs.GetInt("Highscore6") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore6", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore6", gm2.score);
        }
        levelManager.RespawnPlayer();
    }
}
