using UnityEngine;

/// <summary>
/// Hazard trigger for the later levels. When the player touches it, the death sound plays and the
/// player respawns. On build indexes 3 to 20 it first resets the GameMaster's LIFE values from the
/// saved MaxLife count, which LIFE3 writes.
/// </summary>
public class LIFE2 : MonoBehaviour {

	/// <summary>
	/// This is filled in by Start rather than in the inspector, so it is null until Start has run.
	/// </summary>
	LIFE gm;							// takes in the LIFE script from the object tagged GameMaster
	/// <summary>
	/// This is public, but Start replaces whatever the inspector holds with the first LevelManager
	/// found in the scene.
	/// </summary>
	public LevelManager levelManager;	// allows me to call the functions within the LevelManager script
	NinjaKids player;				// allows me to call the functions within the NinjaKids script
	/// <summary>
	/// This must be assigned in the inspector. Every player hit calls Play on it, so an empty slot
	/// throws on the first touch.
	/// </summary>
	public AudioSource Death;			// allows me to play an audio sound within the editor

	void Start() {
        // An active object tagged GameMaster must exist when Start runs. Without one the lookup
        // returns null and GetComponent throws. If that object has no LIFE component, gm stays
        // null and the first player hit throws instead.
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();   // connects the script to the trigger that is tagged with GameMaster
        // FindObjectOfType returns null when no active LevelManager exists, which makes every
        // RespawnPlayer call below throw.
        levelManager = FindObjectOfType<LevelManager> ();                           // finds object of the class "LevelManager"
    }

    /// <summary>
    /// Unity only calls this when at least one of the two colliders is a trigger and one side has a
    /// Rigidbody2D.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)           //allows the script to trigger upon collision with an "other object"
    {
        // This matches the exact, case-sensitive object name, not the tag. A player object
        // renamed, or spawned by Instantiate with a "(Clone)" suffix, never sets this off.
        if (col.gameObject.name == "Player")        // will only trigger if collision is with the character
        {
			//Level 3 Lives:
			if (Application.loadedLevel == 3){			// [if the level is level 3]
	            // loadedLevel is the build index of the scene last loaded, so reordering scenes in
	            // the build settings moves these rules to other levels. A missing MaxLife key
	            // reads as 0, so a save where LIFE3 never ran lands in this branch.
	            if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
	            {
					// Both values come from the stored count: highscore equals MaxLife and score
					// is one more. For example, a stored 1 gives highscore 1 and score 2.
					gm.highscore = 0;

	                gm.score = 1;		// sets an integer representing the amouny of lives available

	                levelManager.RespawnPlayer();		// calls the respawn player function
	            }

	            // These are separate checks rather than else-if, and each one reads MaxLife again
	            // after the previous block's respawn call.
	            if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
	            {
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

	                levelManager.RespawnPlayer();		// calls the respawn player function
	            }

	            // Only 0, 1 and 2 are handled. A stored 3 or more, or a negative value, matches
	            // none of the checks, so this level block changes no life values and calls no
	            // respawn.
	            if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
	            {
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

	                levelManager.RespawnPlayer();		// calls the respawn player function
	            }

				// This plays whether or not any MaxLife check matched, so an unhandled stored
				// value still gives the sound.
				Death.Play(); //Plays the set death sound
        	}

			//Level 4 lives:
			if (Application.loadedLevel == 4){			// [if the level is level 4]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 5 Lives:
			if (Application.loadedLevel == 5){			// [if the level is level 5]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 6 Lives:
			if (Application.loadedLevel == 6){			// [if the level is level 6]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 7 Lives:
			if (Application.loadedLevel == 7){			// [if the level is level 7]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 8 Lives:
			if (Application.loadedLevel == 8){			// [if the level is level 8]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 9 Lives:
			if (Application.loadedLevel == 9){			// [if the level is level 9]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 10 Lives:
			if (Application.loadedLevel == 10){			// [if the level is level 10]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 11 Lives:
			if (Application.loadedLevel == 11){			// [if the level is level 11]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 12 Lives:
			if (Application.loadedLevel == 12){			// [if the level is level 12]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 13 Lives:
			if (Application.loadedLevel == 13){			// [if the level is level 13]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 14 Lives:
			if (Application.loadedLevel == 14){			// [if the level is level 14]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 15 Lives:
			if (Application.loadedLevel == 15){			// [if the level is level 15]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 16 Lives:
			if (Application.loadedLevel == 16){			// [if the level is level 16]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 17 Lives:
			if (Application.loadedLevel == 17){			// [if the level is level 17]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 18 Lives:
			if (Application.loadedLevel == 18){			// [if the level is level 18]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 19 Lives:
			if (Application.loadedLevel == 19){			// [if the level is level 19]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}

			//Level 20 Lives:
			if (Application.loadedLevel == 20){			// [if the level is level 20]
				if (PlayerPrefs.GetInt("MaxLife") == 0)		// [if the playver has used there 1st life]
				{
					gm.highscore = 0;

					gm.score = 1;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 1)		// [if the playver has used there 2nd life]
				{
					gm.highscore = 1;

					gm.score = 2;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				if (PlayerPrefs.GetInt("MaxLife") == 2)		// [if the playver has used there 3rd life]
				{
					gm.highscore = 2;

					gm.score = 3;		// sets an integer representing the amouny of lives available

					levelManager.RespawnPlayer();		// calls the respawn player function
				}

				Death.Play(); //Plays the set death sound
			}
			//plays for every level other than levels 3 to 20
			if (Application.loadedLevel < 3 || Application.loadedLevel > 20)
			{
				// Build indexes below 3 or above 20 only ever reach this branch, which plays the
				// sound and respawns without touching the LIFE values.
				Death.Play(); //Plays the set death sound

				levelManager.RespawnPlayer(); //calls the respawn player function
			}
		}
    }
}
