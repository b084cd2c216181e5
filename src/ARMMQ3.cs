/*
 * When an object named exactly "Player" enters this 2D trigger, saves the ARMMQ1 score under
 * HighscoreQ18 if none is stored or the stored one is lower; the scene stays loaded.
 */
using UnityEngine;
public class ARMMQ3 : MonoBehaviour {

	private ARMMQ1 gm2;
	
	// Use this for initialization
	void Start () 
	{
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<ARMMQ1>();
	}
	
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.gameObject.name == "Player")
		{
			Die();
		}
	}
	
	void Die()
	{
		if (PlayerPrefs.HasKey ("HighscoreQ18"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ18")<gm2.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ18", gm2.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ18", gm2.score);
		}
	}
}
