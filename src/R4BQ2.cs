/*
 * Checks a seven-letter spelled answer. Answer2 joins Texts A to G, compares them to PALAWAN and
 * shows tama or mali, or shows fillup when any letter is blank. Answer adds 100 to the shared
 * R4BQ1 score, stores it as HighscoreQ7 if higher and loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class R4BQ2 : MonoBehaviour {
	
	R4BQ1 gm;
	
	public GameObject correct;
	public GameObject fillup;
	public Text A;
	public Text B;
	public Text C;
	public Text D;
	public Text E;
	public Text F;
	public Text G;
	
	public Text ans;
	public Text ans2;
	
	public GameObject tama;
	public GameObject mali;

	// Use this for initialization
	void Start () {
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R4BQ1>();
		correct.SetActive (false);
	}
	
	public void Answer () {
		// The bonus is added before Die saves, so a score of 100 becomes 200 and replaces a stored
		// 150.
		gm.score += 100;
		Die ();
	}
	
	public void Answer2()
	{
		ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text;
		
		if (ans.text == "PALAWAN") {
			tama.SetActive (true);
			mali.SetActive (false);
		} else if (ans.text != "PALAWAN") {
			tama.SetActive (false);
			mali.SetActive (true);
		}
		
		if (A.text == string.Empty && B.text == string.Empty && C.text == string.Empty && D.text == string.Empty && E.text == string.Empty && F.text == string.Empty && G.text == string.Empty) {
			fillup.SetActive(true);
			tama.SetActive (false);
			mali.SetActive (false);
		}
		
		// This check runs after the match test, so one blank letter hides tama and mali and shows
		// fillup.
		if (A.text == string.Empty || B.text == string.Empty || C.text == string.Empty || D.text == string.Empty || E.text == string.Empty || F.text == string.Empty || G.text == string.Empty) {
			fillup.SetActive (true);
			tama.SetActive (false);
			mali.SetActive (false);
		}
		
	}
	
	public void Mali()
	{
		tama.SetActive (false);
		mali.SetActive (true);
	}
	public void Tama()
	{
		tama.SetActive (true);
		mali.SetActive (false);
	}
	
	/// <summary>
	/// Hides fillup only.
	/// </summary>
	public void balik(){
		fillup.SetActive (false);
	}
	
	void Die() {
		if (PlayerPrefs.HasKey ("HighscoreQ7")) {
			if(PlayerPrefs.GetInt("HighscoreQ7") < gm.score ) {
				PlayerPrefs.SetInt("HighscoreQ7" , gm.score);
			}
		} else {
			PlayerPrefs.SetInt("HighscoreQ7" , gm.score);
		}
		
		Application.LoadLevel (2);
	}
}
