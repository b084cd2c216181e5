/*
 * Marks a checkpoint when an object named "Player" enters its trigger, showing checkpointA and
 * storing this object as the level manager's current checkpoint.
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour {

    [HideInInspector]
    public LevelManager levelManager;

    public GameObject checkpointA;

	// Use this for initialization
	void Start () {
        levelManager = FindObjectOfType<LevelManager>();
    }
	
	void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.name == "Player")
        {
            checkpointA.SetActive(true);
            levelManager.currentCheckpoint = this.gameObject;
            Debug.Log("Activated Checkpoint " + transform.position);
        }
    }
}
