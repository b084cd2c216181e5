using UnityEngine;
using UnityEngine.UI;

public class NIR1 : MonoBehaviour {

	public int score;
	public int highscore;
	public Text pointsText;
	public Text hs;

	// Use this for initialization
	void Start () {
		// Scene 14 is a fresh start for this region, so a saved "Score12" is dropped there. Other
		// scenes carry it on. A missing "Highscore12" key leaves highscore at 0.
		if (PlayerPrefs.HasKey ("Score12")) {
			if(Application.loadedLevel == 14){
				PlayerPrefs.DeleteKey("Score12");
				score = 0; // control the total and show when restart or mainmenu
				
			}else{
				score = PlayerPrefs.GetInt("Score12"); // show the score in gameplay
			}
		} 
		if(PlayerPrefs.HasKey("Highscore12")){
			highscore = PlayerPrefs.GetInt("Highscore12");
		}
	}
	
	// Update is called once per frame
	void Update () {
		pointsText.text = "" + score;
		hs.text = "" + highscore;
	}
}
