using UnityEngine;
using UnityEngine.SceneManagement;

public class R63 : MonoBehaviour {
	public LevelManager levelManager;//will turn off and on the detector to get the player back
	R61 gm2;

	void Start () {
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R61>();
		levelManager = FindObjectOfType<LevelManager> ();
	}

	void OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.name == "Player") {
			Die ();

		}
	}
	/// <summary>
	/// Keeps "Highscore9" as the best score so far, and a first run saves even a zero. Then
	/// LevelManager respawns the player.
	/// </summary>
	void Die () {
		if (PlayerPrefs.HasKey ("Highscore9")) { // for highscore
			if (PlayerPrefs.GetInt ("Highscore9") < gm2.score) { // para ig new highscore
				PlayerPrefs.SetInt ("Highscore9", gm2.score); // new score will become the highscore
			}
		} else {
			PlayerPrefs.SetInt ("Highscore9", gm2.score); // mag save sa hard drive for highscore
		}
		levelManager.RespawnPlayer ();
	}
}
