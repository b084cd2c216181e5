/*
 * Hazard tied to R21's score. When the object named Player enters its trigger, it stores the live
 * score under Highscore4 if no best exists or the new score is larger. For example, a stored 300
 * and a live 450 become 450. It then respawns the player through LevelManager.
 */
using UnityEngine;
public class R23 : MonoBehaviour {
	public  LevelManager   levelManager;


    private R21 gm2;
    // Use this for initialization
    void Start()
    {

        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R21>();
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
        if (PlayerPrefs.HasKey("Highscore4"))
        {
            if (PlayerPrefs.GetInt("Highscore4") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore4", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore4", gm2.score);
        }
        levelManager.RespawnPlayer();
    }
}
