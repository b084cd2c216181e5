/*
 * Reloads the current level when an object named "Player" enters this trigger.
 */
using UnityEngine;

public class EnemyKilling : MonoBehaviour
{
      void OnTriggerEnter2D(Collider2D enemy)
    {
        if (enemy.gameObject.name == "Player")
        {
            Application.LoadLevel(Application.loadedLevel);
        }
    }

}
