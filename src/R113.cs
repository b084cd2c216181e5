/*
 * A hazard trigger: when Player touches it, the R111 score is saved as Highscore15 if no value is
 * stored or the score beats it, then LevelManager respawns the player.
 */
using UnityEngine;

public class R113 : MonoBehaviour
{
    public LevelManager levelManager;
    R111 gm2;
    // Start is called before the first frame update
    void Start()
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R111>();
        levelManager = FindObjectOfType<LevelManager>();

    }

   
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            Die();

        }
    }
    void Die()
    {
        if (PlayerPrefs.HasKey("Highscore15"))
        {
            // Only a strictly higher score replaces the stored one, so stored 120 against a score
            // of 100 keeps 120.
            if (PlayerPrefs.GetInt("Highscore15") < gm2.score)
            {
                PlayerPrefs.SetInt("Highscore15", gm2.score);
            }
        }
        else 
        {

            PlayerPrefs.SetInt("Highscore15", gm2.score);
        }
       levelManager.RespawnPlayer();
    }
}
