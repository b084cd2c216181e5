/*
 * Joins eight letter Text slots into one word, compares it with "MOUNTAPO", and activates tama for
 * a match or mali otherwise, while any empty slot shows fillup and hides both. Answer gives 100
 * points on the R11Q1 component, keeps the higher of that and HighscoreQ15, and loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class R11Q2 : MonoBehaviour {

	private R11Q1 gm;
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
	public Text ans;
	public Text ans2;
	public GameObject tama;
	public GameObject mali;
	
	void Start()
	{
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R11Q1>();
		correct.SetActive(false);
	}
	
	public void Answer()
	{
		gm.score += 100;
		Die ();
	}
	public void Answer2()
	{
		// No separator is added: slots filled M, O, U, N, T, A, P, O yield "MOUNTAPO", a match.
		ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text + H.text;
		if(ans.text == "MOUNTAPO")
		{
			tama.SetActive(true);
			mali.SetActive(false);
		}
		
		else if (ans.text != "MOUNTAPO")
		{
			tama.SetActive(false);
			mali.SetActive(true);
		}
		if (A.text == string.Empty&&B.text == string.Empty&&C.text == string.Empty&&D.text == string.Empty&&E.text == string.Empty && F.text == string.Empty&&G.text == string.Empty&&H.text == string.Empty)
		{
			fillup.SetActive(true);
			tama.SetActive(false);
			mali.SetActive(false);
		}
		// Checked after the comparison, so it has the final say; "MOUNTAP" with H blank ends with
		// fillup showing, not mali.
		if (A.text == string.Empty||B.text == string.Empty||C.text == string.Empty||D.text == string.Empty||E.text == string.Empty || F.text == string.Empty||G.text == string.Empty||H.text == string.Empty)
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
	/// <summary>
	/// Sets the outcome display directly without reading the slots.
	/// </summary>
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
		if (PlayerPrefs.HasKey ("HighscoreQ15"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ15")<gm.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ15", gm.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ15", gm.score);
		}
		Application.LoadLevel (2);
	}
}
