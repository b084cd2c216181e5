/*
 * When the object named Player enters the trigger, this saves the NIR1 score to Highscore12 if it
 * is higher, lowers MaxLife to the LIFE score, and sets paused. While paused is set, Update
 * freezes time and shows QuestTion every frame. MainMenu then loads scene 41 when Highscore12 is
 * at least 1000, and scene 2 otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
public class SelectLevel12 : MonoBehaviour {
    
    public GameObject QuestTion;
    private bool paused;
    public AudioSource butto;

    private NIR1 gm2;
    private LIFE gm;
    public Text score;
    public Text msg;
    public Text num;
    public GameObject restart;
    void Start () 
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<NIR1>();
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();
     QuestTion.SetActive(false);
     num.text = "0";
    }
	
    void OnTriggerEnter2D(Collider2D other){
        if (other.gameObject.name == "Player") {
            paused = true;
            Power ();
            Die ();
        }
    }
    void Update () 
    {
    if (paused){

   QuestTion.SetActive(true);
   Time.timeScale = 0;
   num.text = "3";
			score.text = "" + gm2.pointsText.text;
			// At 1000 or more points the message names the score and restart is hidden; below 1000
			// neither is touched, so msg keeps its scene text.
			if(gm2.score >= 1000){
				msg.text = "Yehey you collected " + gm2.score + " you can now start the question.";
				restart.SetActive(false);
			}

   }
   if (!paused){
   QuestTion.SetActive(false);
   Time.timeScale = 1;
   num.text = "0";
   }
	}
 		public void MainMenu(){
		 if (PlayerPrefs.GetInt("Highscore12")>= 1000){
			Application.LoadLevel(41);
			butto.Play();
		}
		else if (PlayerPrefs.GetInt("Highscore12") < 1000) {
			Application.LoadLevel(2);
			butto.Play();
		}
	}

	public void Restart(){
		Application.LoadLevel(Application.loadedLevel);
	}
  void Die(){
		if(PlayerPrefs.HasKey("Highscore12")){
			if (PlayerPrefs.GetInt("Highscore12") < gm2.score){
				PlayerPrefs.SetInt("Highscore12", gm2.score);
			}
		}else {
			PlayerPrefs.SetInt("Highscore12", gm2.score);
		}
	}
    void Power(){
		if(PlayerPrefs.HasKey("MaxLife")){
			// Keeps the smaller value: stored 2 with a LIFE score of 1 saves 1, while stored 1
			// with a score of 2 keeps 1.
			if (PlayerPrefs.GetInt("MaxLife") > gm.score){
				PlayerPrefs.SetInt("MaxLife", gm.score);
			}
		}else {
			PlayerPrefs.SetInt("MaxLife", gm.score);
		}
	}
}
