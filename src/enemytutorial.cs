/*
 * Calls RespawnPlayer on the LevelManager found at Start whenever Player enters this trigger.
 */
using UnityEngine;

public class enemytutorial : MonoBehaviour
{

    public LevelManager levelmanager;
    void Start()
    {
        levelmanager = FindObjectOfType<LevelManager>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.name == "Player")
        {
            levelmanager.RespawnPlayer();
        }
    }
}
