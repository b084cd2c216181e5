/*
 * Checks a thirteen-letter spelled answer. Answer2 joins Texts A to M, compares the result to
 * GENERALSANTOS and shows tama or mali, or shows fillup when any letter is blank. Answer adds 100
 * to the shared R12Q1 score, stores it as HighscoreQ16 if higher and loads scene 2. Start must run
 * first so that gm points at the GameMaster component.
 */
using UnityEngine;
using UnityEngine.UI;

public class R12Q2 : MonoBehaviour {
	R12Q1 gm;
	
	public GameObject correct;
	public GameObject fillup;
	public Text A;
	public Text B;
	public Text C;
	public Text D;
	public Text E;
	public Text F;
	public Text G;
	public Text H;
	public Text I;
	public Text J;
	public Text K;
	public Text L;
	public Text M;
	public Text ans;
	public Text ans2;

	public GameObject tama;
	public GameObject mali;

	// Use this for initialization
	void Start () {
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R12Q1>();
		correct.SetActive (false);
	}
	
	public void Answer () {
		// The bonus is added before Die, so the saved best includes it: a score of 0 with a stored
		// 50 becomes 100, and 100 is saved.
		gm.score += 100;
		Die ();
	}

	public void Answer2()
	{
		ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text + H.text + I.text + J.text + K.text + L.text + M.text;
		
		if (ans.text == "GENERALSANTOS") {
			tama.SetActive (true);
			mali.SetActive (false);
		} else if (ans.text != "GENERALSANTOS") {
			tama.SetActive (false);
			mali.SetActive (true);
		}
		
		// These blank checks run after the match test, so a missing letter overrides whatever tama
		// or mali had just shown.
		if (A.text == string.Empty && B.text == string.Empty && C.text == string.Empty && D.text == string.Empty && E.text == string.Empty && F.text == string.Empty && G.text == string.Empty && H.text == string.Empty && I.text == string.Empty && J.text == string.Empty && K.text == string.Empty && L.text == string.Empty && M.text == string.Empty) {
			fillup.SetActive(true);
			tama.SetActive (false);
			mali.SetActive (false);
		}
		
		if (A.text == string.Empty || B.text == string.Empty || C.text == string.Empty || D.text == string.Empty || E.text == string.Empty || F.text == string.Empty || G.text == string.Empty || H.text == string.Empty || I.text == string.Empty || J.text == string.Empty || K.text == string.Empty || L.text == string.Empty || M.text == string.Empty) {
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
	/// Hides fillup only and leaves tama and mali as they are.
	/// </summary>
	public void balik(){
		fillup.SetActive (false);
	}
	
	void Die() {
		if (PlayerPrefs.HasKey ("HighscoreQ16")) {
			// Only a strictly higher score replaces the stored best.
			if(PlayerPrefs.GetInt("HighscoreQ16") < gm.score ) {
				PlayerPrefs.SetInt("HighscoreQ16" , gm.score);
			}
		} else {
			PlayerPrefs.SetInt("HighscoreQ16" , gm.score);
		}
		
		Application.LoadLevel (2);
	}
}
