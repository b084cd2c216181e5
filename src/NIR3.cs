/*
 * When the object named Player touches it, it raises Highscore12 to the NIR1 score if the key is
 * missing or lower, then asks LevelManager to respawn the player.
 */
using UnityEngine;

public class NIR3 : MonoBehaviour {

	
	private NIR1 gm2;
	public LevelManager levelManager;
	
	void Start(){
		gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<NIR1>();
		levelManager = FindObjectOfType<LevelManager>();
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.name == "Player") {
			Die ();
		}
	}
	void Die(){
		if(PlayerPrefs.HasKey("Highscore12")){
			if (PlayerPrefs.GetInt("Highscore12") < gm2.score){
				PlayerPrefs.SetInt("Highscore12", gm2.score);
			}
		}else {
			PlayerPrefs.SetInt("Highscore12", gm2.score);
		}
		levelManager.RespawnPlayer ();
	}
}
