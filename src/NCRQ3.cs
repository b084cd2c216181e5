/*
 * On a 2D trigger entry by an object named "Player", records the NCRQ1 score as HighscoreQ1 when
 * no value is saved or the saved one is lower.
 */
using UnityEngine;

public class NCRQ3 : MonoBehaviour {
	
	private NCRQ1 gm2;
	
	// Use this for initialization
	void Start () 
	{
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<NCRQ1>();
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
		if (PlayerPrefs.HasKey ("HighscoreQ1"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ1")<gm2.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ1", gm2.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ1", gm2.score);
		}
	}
}
