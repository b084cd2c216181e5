/*
 * When the object named Player touches it, it raises Highscore14 to the R101 score if the key is
 * missing or lower, then asks LevelManager to respawn the player.
 */
using UnityEngine;

public class R103 : MonoBehaviour {

	public LevelManager levelManager;
	
	private R101 gm2;
	
	void Start(){
		gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R101>();
		levelManager = FindObjectOfType<LevelManager>();
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.name == "Player") {
			Die ();
		}
	}
	void Die(){
		if(PlayerPrefs.HasKey("Highscore14")){
			if (PlayerPrefs.GetInt("Highscore14") < gm2.score){
				PlayerPrefs.SetInt("Highscore14", gm2.score);
			}
		}else {
			PlayerPrefs.SetInt("Highscore14", gm2.score);
		}
		levelManager.RespawnPlayer ();
	}
}
