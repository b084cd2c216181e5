/*
 * Hazard for the stage scored by R121. When the object named Player enters its trigger, it saves
 * the live score under Highscore16 if no best exists yet or the live score beats it. It then asks
 * LevelManager to respawn the player.
 */
using UnityEngine;
public class R123 : MonoBehaviour {
	public  LevelManager   levelManager;
    private     R121       gm2;

    void Start()
    {

        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R121>();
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
        if (PlayerPrefs.HasKey("Highscore16"))
        {
            if (PlayerPrefs.GetInt("Highscore16") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore16", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore16", gm2.score);
        }
        levelManager.RespawnPlayer();
    }
}
