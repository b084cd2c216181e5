/*
 * Hazard that, on Player contact, stores the GameMaster score as "Highscore2" when it beats the
 * saved best, then asks LevelManager to respawn the player.
 */
using UnityEngine;

public class CAR3 : MonoBehaviour {

    public LevelManager levelManager;
    CAR gm2;

    void Start()
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<CAR>();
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
        if (PlayerPrefs.HasKey("Highscore2"))
        {
            if (PlayerPrefs.GetInt("Highscore2") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore2", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscore2", gm2.score);
        }

       

        levelManager.RespawnPlayer();
    }
}
