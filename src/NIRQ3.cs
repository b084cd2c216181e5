/*
 * Saves the NIRQ1 score as HighscoreQ12 when an object named "Player" enters this 2D trigger and
 * the stored value is missing or lower.
 */
using UnityEngine;

public class NIRQ3 : MonoBehaviour {
	
	private NIRQ1 gm2;
	
	// Use this for initialization
	void Start () 
	{
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<NIRQ1>();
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
		if (PlayerPrefs.HasKey ("HighscoreQ12"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ12")<gm2.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ12", gm2.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ12", gm2.score);
		}
	}
}
