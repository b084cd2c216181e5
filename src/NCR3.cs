/*
 * A hazard: when the object named Player touches it, it saves the NCR score to Highscore if no
 * value is stored or the stored one is lower (stored 300 against score 250 keeps 300), then calls
 * LevelManager.RespawnPlayer.
 */
using UnityEngine;

public class NCR3 : MonoBehaviour {

	public LevelManager levelManager;
	
	private NCR gm2;
	
	void Start(){
		gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<NCR>();
		levelManager = FindObjectOfType<LevelManager>();
	}
	
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.name == "Player") {
			Die ();
		}
	}
	void Die(){
		if(PlayerPrefs.HasKey("Highscore")){
			if (PlayerPrefs.GetInt("Highscore") < gm2.score){
				PlayerPrefs.SetInt("Highscore", gm2.score);
			}
		}else {
			PlayerPrefs.SetInt("Highscore", gm2.score);
		}
		levelManager.RespawnPlayer ();
	}
}
