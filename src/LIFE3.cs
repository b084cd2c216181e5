using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Kill trigger that saves the highest LIFE score reached as MaxLife and then respawns the player.
/// </summary>
public class LIFE3 : MonoBehaviour {

    public LevelManager levelManager;	// allows me to call the functions within the LevelManager script
    LIFE gm2;							// takes in the LIFE script from the object tagged GameMaster

    void Start() {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();  // connects the script to the trigger that is tagged with GameMaster
        levelManager = FindObjectOfType<LevelManager> ();							// finds object of the class "LevelManager"
    }

	private void OnTriggerEnter2D (Collider2D other)	//allows the script to trigger upon collision with an "other object"
	{
		if(other.gameObject.name == "Player")	// will only trigger if collision is with the character
		{
			Die ();
		}
	}

	void Die(){

		// stores the highest life value reached so far
		if (PlayerPrefs.HasKey ("MaxLife")) {
			// The stored value only ever rises. A stored 1 with score 2 becomes 2, while a stored
			// 2 with score 1 stays 2.
			if (PlayerPrefs.GetInt ("MaxLife") < gm2.score) {
				PlayerPrefs.SetInt ("MaxLife", gm2.score);
			}
		} else {
			PlayerPrefs.SetInt ("MaxLife", gm2.score);
		}

		levelManager.RespawnPlayer ();	// calls the respawn player function	
	}
}
