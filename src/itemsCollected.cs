/*
 * Destroys its own GameObject when a collider named Player enters its trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class itemsCollected : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name == "Player")
        {
            Destroy(this.gameObject);
        }
    }

}
