/*
 * Saves the shared R8Q1 score into HighscoreQ11 when a collider named Player enters this trigger.
 * A lower score never replaces a saved one, and no scene is loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class R8Q3 : MonoBehaviour
{
    R8Q1 gm2;
    // Start is called before the first frame update
    void Start()
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R8Q1>();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Matches the GameObject name, not its tag.
        if (other.gameObject.name == "Player")
        {
            Die();
        }
    }
    void Die()
    {
        if (PlayerPrefs.HasKey("HighscoreQ11"))
        {
            if (PlayerPrefs.GetInt("HighscoreQ11") < gm2.score)
            {
                PlayerPrefs.SetInt("HighscoreQ11", gm2.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("HighscoreQ11", gm2.score);
        }

    }
}
