using UnityEngine;
using UnityEngine.UI;

public class SelectLevel10 : MonoBehaviour {
	public GameObject QuestTion; // the pause panel game object
	private bool paused; // to know if the game is paused or not
	R71 gm2;
	// get these audio sources
	
	public AudioSource butto; // button sound
	
	public Text score;
	public Text msg;
	public Text num;
	public GameObject restart;

	void Start () {
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R71>();

		QuestTion.SetActive (false); // the <Pause Game> text will not be seen on start.
		num.text = "0";
	}

	void OnTriggerEnter2D (Collider2D other) {
		if (other.gameObject.name == "Player") {
			paused = true;//The game is paused
			// Saved before the panel opens, so MainMenu sees this run's score.
			Die();
		}
	}
	
	/// <summary>
	/// Runs every frame, even at timeScale 0. paused is never cleared here.
	/// </summary>
	void Update () {
		if(paused == true)
		{
			QuestTion.SetActive (true); // The Rsults panel's game object will be active
			Time.timeScale = 0; // Game will be stopped
			num.text = "3";
			score.text = "" + gm2.pointsText.text;
			// At 1000 or more the restart button hides; below that, msg keeps its scene text.
			if(gm2.score >= 1000)
			{
				msg.text = "Yehey you collected " + gm2.score + " you can now start the question.";
				restart.SetActive (false);
			}
		}
		
		if(paused == false)
		{
			QuestTion.SetActive (false); // the <Pause Game> text will not be seen.
			Time.timeScale = 1; // Game will not be paused
			num.text = "0";
		}
	}
	
	public void MainMenu()
	{
		// Uses the saved best. A missing key reads as 0, which leads to scene 2.
		if(PlayerPrefs.GetInt("Highscore10") >= 1000)
		{
			Application.LoadLevel (41);
			butto.Play (); // Sound will play after this
		}else if(PlayerPrefs.GetInt("Highscore10") < 1000)
		{
			Application.LoadLevel (2);
			butto.Play (); // Sound will play after this
		}
	}
	
	public void Restart()
	{
		// timeScale stays 0 through the load until the new panel's Update resets it.
		Application.LoadLevel (Application.loadedLevel);
		
	}
	
	void Die () {
		if (PlayerPrefs.HasKey ("Highscore10")) { // for highscore
			if (PlayerPrefs.GetInt ("Highscore10") < gm2.score) { // para ig new highscore
				PlayerPrefs.SetInt ("Highscore10", gm2.score); // new score will become the highscore
			}
		} else {
			PlayerPrefs.SetInt ("Highscore10", gm2.score); // mag save sa hard drive for highscore
		}
	}
}
