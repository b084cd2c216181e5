using UnityEngine;
using UnityEngine.SceneManagement;

public class R53 : MonoBehaviour {
	public LevelManager levelManager;//will turn off and on the detector to get the player back
	R51 gm2;

	void Start () {
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R51>();
		levelManager = FindObjectOfType<LevelManager> ();
	}

	void OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.name == "Player") {
			Die ();

		}
	}
	void Die () {
		if (PlayerPrefs.HasKey ("Highscore8")) { // for highscore
			if (PlayerPrefs.GetInt ("Highscore8") < gm2.score) { // para ig new highscore
				PlayerPrefs.SetInt ("Highscore8", gm2.score); // new score will become the highscore
			}
		} else {
			PlayerPrefs.SetInt ("Highscore8", gm2.score); // mag save sa hard drive for highscore
		}
		levelManager.RespawnPlayer ();
	}
}
