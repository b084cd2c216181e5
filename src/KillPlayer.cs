using UnityEngine;

public class KillPlayer : MonoBehaviour {

    [HideInInspector]
    public LevelManager levelManager;

    // Use this for initialization
    void Start () {
        levelManager = FindObjectOfType<LevelManager>();
    }
	
	// Update is called once per frame
	void Update () {
        
	}

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.gameObject.name == "Player")
        {
            // Only the object named "Player" triggers this, passing it to the LevelManager found
            // in Start.
            levelManager.RespawnPlayer();
        }
    }

}
