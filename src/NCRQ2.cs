/*
 * Builds a six-letter answer from the L, U, N, E, T and A slots and checks it against "LUNETA",
 * switching tama and mali, or showing fillup when a slot is blank. Answer adds 100 to the NCRQ1
 * score, saves it to HighscoreQ1 if higher, and loads scene 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class NCRQ2 : MonoBehaviour {

	private NCRQ1 gm;
	public GameObject correct;
	public GameObject fillup;
	public Text L;
	public Text U;
	public Text N;
	public Text E;
	public Text T;
	public Text A;
	public Text ans;
	public Text ans2;
	public GameObject tama;
	public GameObject mali;
	
	void Start()
	{
		gm = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<NCRQ1>();
		correct.SetActive(false);
	}
	
	public void Answer()
	{
		// The increment comes before Die so the high-score comparison sees the new total, e.g. 0
		// becomes 100.
		gm.score += 100;
		Die ();
	}
	public void Answer2()
	{
		ans.text = L.text + U.text + N.text + E.text + T.text + A.text ;
		if(ans.text == "LUNETA")
		{
			tama.SetActive(true);
			mali.SetActive(false);
		}
		
		if (ans.text != "LUNETA")
		{
			tama.SetActive(false);
			mali.SetActive(true);
		}
		if (L.text == string.Empty&&U.text == string.Empty&&N.text == string.Empty&&E.text == string.Empty&&T.text == string.Empty&&A.text == string.Empty)
		{
			fillup.SetActive(true);
			tama.SetActive(false);
			mali.SetActive(false);
		}
		// This last check wins: leaving A empty gives "LUNET", which first activates mali, then
		// fillup replaces it.
		if (L.text == string.Empty||U.text == string.Empty||N.text == string.Empty||E.text == string.Empty||T.text == string.Empty||A.text == string.Empty)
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
		if (PlayerPrefs.HasKey ("HighscoreQ1"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ1")<gm.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ1", gm.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ1", gm.score);
		}
		Application.LoadLevel (2);
	}
}
