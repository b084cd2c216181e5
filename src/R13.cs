/*
 * When the object named Player touches it, it raises Highscore3 to the R11 score if the key is
 * missing or lower, then asks LevelManager to respawn the player.
 */
using UnityEngine;

public class R13 : MonoBehaviour {

	private R11 gm2;
	public LevelManager levelManager;
	
	void Start(){
		gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R11>();
		levelManager = FindObjectOfType<LevelManager>();
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.name == "Player") {
			Die ();
		}
	}
	void Die(){
		if(PlayerPrefs.HasKey("Highscore3")){
			if (PlayerPrefs.GetInt("Highscore3") < gm2.score){
				PlayerPrefs.SetInt("Highscore3", gm2.score);
			}
		}else {
			PlayerPrefs.SetInt("Highscore3", gm2.score);
		}
		levelManager.RespawnPlayer ();
	}
}
