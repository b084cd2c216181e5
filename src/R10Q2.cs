/*
 * Checks a fifteen-letter answer built from slots A to O against "MISAMISORIENTAL" and shows tama
 * on a match or mali otherwise, unless a slot is empty, in which case only fillup shows. Answer
 * adds 100 to the R10Q1 score, records it under HighscoreQ14 when it exceeds the saved value, and
 * loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class R10Q2 : MonoBehaviour {

	private R10Q1 gm;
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
	
	void Start()
	{
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R10Q1>();
		correct.SetActive(false);
	}
	
	public void Answer()
	{
		gm.score += 100;
		Die ();
	}
	public void Answer2()
	{
		// Joined in field order A to O with no separator, so the comparison is exact and
		// case-sensitive; lower-case letters count as wrong.
		ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text + H.text + I.text + J.text + K.text + L.text + M.text + N.text + O.text ;
		if(ans.text == "MISAMISORIENTAL")
		{
			tama.SetActive(true);
			mali.SetActive(false);
		}
		
		else if (ans.text != "MISAMISORIENTAL")
		{
			tama.SetActive(false);
			mali.SetActive(true);
		}
		if (A.text == string.Empty&&B.text == string.Empty&&C.text == string.Empty&&D.text == string.Empty&&E.text == string.Empty
		    && F.text == string.Empty&&G.text == string.Empty&&H.text == string.Empty&&I.text == string.Empty&&J.text == string.Empty
		    && K.text == string.Empty&&L.text == string.Empty&&M.text == string.Empty&&N.text == string.Empty&&O.text == string.Empty)
		{
			fillup.SetActive(true);
			tama.SetActive(false);
			mali.SetActive(false);
		}
		// Any one blank among the fifteen slots overrides the match result: with O empty,
		// "MISAMISORIENTA" first sets mali, then this hides it and shows fillup.
		if (A.text == string.Empty||B.text == string.Empty||C.text == string.Empty||D.text == string.Empty||E.text == string.Empty
		    || F.text == string.Empty||G.text == string.Empty||H.text == string.Empty||I.text == string.Empty||J.text == string.Empty
		    || K.text == string.Empty||L.text == string.Empty||M.text == string.Empty||N.text == string.Empty||O.text == string.Empty)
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
	/// <summary>
	/// Closes fillup without rechecking the letters.
	/// </summary>
	public void balik()
	{
		fillup.SetActive(false);
		
	}
	private void Die()
	{
		if (PlayerPrefs.HasKey ("HighscoreQ14"))
		{
			// Equal scores keep the stored value; only a higher score replaces it.
			if (PlayerPrefs.GetInt("HighscoreQ14")<gm.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ14", gm.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ14", gm.score);
		}
		Application.LoadLevel (2);
	}
}
