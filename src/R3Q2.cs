/*
 * Checks a fifteen-letter spelled answer. Answer2 joins Texts A to O, compares the result to
 * BARASOAINCHURCH and shows tama or mali, or shows fillup when any letter is blank. Answer adds
 * 100 to the shared R3Q1 score, stores it as HighscoreQ5 when higher and loads scene 2. Start must
 * run before either method so that gm is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class R3Q2 : MonoBehaviour {
	
	R3Q1 gm;
	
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
	public Text N;
	public Text O;

	public Text ans;
	public Text ans2;

	public GameObject tama;
	public GameObject mali;

	// Use this for initialization
	void Start () {
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R3Q1>();
		correct.SetActive (false);
	}
	
	public void Answer () {
		// The bonus lands before Die saves, so a score of 300 becomes 400 and replaces a stored
		// 350.
		gm.score += 100;
		Die ();
	}

	public void Answer2()
	{
		// The labels are joined in order from A to O with no separator, so each letter lands at
		// its slot's position in the compared text.
		ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text + H.text + I.text + J.text + K.text + L.text + M.text + N.text + O.text ;

		if (ans.text == "BARASOAINCHURCH") {
			tama.SetActive (true);
			mali.SetActive (false);
		} else if (ans.text != "BARASOAINCHURCH") {
			tama.SetActive (false);
			mali.SetActive (true);
		}
		
		if (A.text == string.Empty && B.text == string.Empty && C.text == string.Empty && D.text == string.Empty && E.text == string.Empty && F.text == string.Empty && G.text == string.Empty && H.text == string.Empty && I.text == string.Empty && J.text == string.Empty && K.text == string.Empty && L.text == string.Empty && M.text == string.Empty && N.text == string.Empty && O.text == string.Empty) {
			fillup.SetActive(true);
			tama.SetActive (false);
			mali.SetActive (false);
		}
		
		// This check runs after the match test, so one blank slot switches off tama and mali and
		// shows fillup instead.
		if (A.text == string.Empty || B.text == string.Empty || C.text == string.Empty || D.text == string.Empty || E.text == string.Empty || F.text == string.Empty || G.text == string.Empty || H.text == string.Empty || I.text == string.Empty || J.text == string.Empty || K.text == string.Empty || L.text == string.Empty || M.text == string.Empty|| N.text == string.Empty|| O.text == string.Empty) {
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
		if (PlayerPrefs.HasKey ("HighscoreQ5")) {
			if(PlayerPrefs.GetInt("HighscoreQ5") < gm.score ) {
				PlayerPrefs.SetInt("HighscoreQ5" , gm.score);
			}
		} else {
			PlayerPrefs.SetInt("HighscoreQ5" , gm.score);
		}
		
		Application.LoadLevel (2);
	}
}
