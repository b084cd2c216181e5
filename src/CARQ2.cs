/*
 * Joins ten letter Text slots and compares the result with "BAGUIOCITY", toggling the tama and
 * mali objects, or showing fillup when a slot is blank. Answer adds 100 to the CARQ1 score, stores
 * it under HighscoreQ2 when it beats the saved value, then loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class CARQ2 : MonoBehaviour {

	private CARQ1 gm;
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
	public Text ans;
	public Text ans2;
	public GameObject tama;
	public GameObject mali;
	
	void Start()
	{
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<CARQ1>();
		correct.SetActive(false);
	}
	
	public void Answer()
	{
		gm.score += 100;
		Die ();
	}
	public void Answer2()
	{
		ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text + H.text + I.text + J.text ;
		if(ans.text == "BAGUIOCITY")
		{
			tama.SetActive(true);
			mali.SetActive(false);
		}
		
		// Both outcome checks run on their own, so exactly one of tama or mali is active before
		// the blank checks.
		if (ans.text != "BAGUIOCITY")
		{
			tama.SetActive(false);
			mali.SetActive(true);
		}
		if (A.text == string.Empty&&B.text == string.Empty&&C.text == string.Empty&&D.text == string.Empty&&E.text == string.Empty
		    && F.text == string.Empty&&G.text == string.Empty&&H.text == string.Empty&&I.text == string.Empty&&J.text == string.Empty)
		{
			fillup.SetActive(true);
			tama.SetActive(false);
			mali.SetActive(false);
		}
		// A single empty slot is enough to hide both outcome objects and show fillup, replacing
		// whatever the comparison set.
		if (A.text == string.Empty||B.text == string.Empty||C.text == string.Empty||D.text == string.Empty||E.text == string.Empty
		    || F.text == string.Empty||G.text == string.Empty||H.text == string.Empty||I.text == string.Empty||J.text == string.Empty)
		{
			fillup.SetActive(true);
			tama.SetActive(false);
			mali.SetActive(false);
		}
	}
	
	public void Mali()
	{
		tama.SetActive(false);
		mali.SetActive(true);
		
	}
	public void Tama()
	{
		tama.SetActive(true);
		mali.SetActive(false);
	}
	public void balik()
	{
		fillup.SetActive(false);
		
	}
	private void Die()
	{
		if (PlayerPrefs.HasKey ("HighscoreQ2"))
		{
			// Replaced only when strictly lower: a saved 200 with score 200 stays unchanged, while
			// a score of 300 overwrites it.
			if (PlayerPrefs.GetInt("HighscoreQ2")<gm.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ2", gm.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ2", gm.score);
		}
		Application.LoadLevel (2);
	}
}
