/*
 * Hazard for the stage scored by R131. When the object named Player touches it, Die raises
 * Highscore17 to the live score if that is higher, or sets it if no best exists. LevelManager then
 * respawns the player.
 */
using UnityEngine;
public class R133 : MonoBehaviour {
	public  LevelManager   levelManager;
    private     R131       gm2;

    void Start()
    {

        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R131>();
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
        if (PlayerPrefs.HasKey("Highscore17"))
        {
            if (PlayerPrefs.GetInt("Highscore17") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore17", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore17", gm2.score);
        }
        levelManager.RespawnPlayer();
    }
}
