/*
 * Start replaces the inspector reference with the LevelManager found in the scene. A collider
 * tagged EnemyStar or Enemy entering this trigger calls RespawnPlayer. A tag can match only one of
 * the checks, so each entry makes at most one call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class samplekill : MonoBehaviour {
    public LevelManager levelmanager;
    // Use this for initialization
    void Start()
    {
        levelmanager = FindObjectOfType<LevelManager>();

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "EnemyStar") 
        {
            levelmanager.RespawnPlayer();
        }
        if (other.tag == "Enemy")
        {
            levelmanager.RespawnPlayer();
        }
    }
}
