/*
 * Saves the R1Q1 score under HighscoreQ3 when an object named "Player" enters this 2D trigger and
 * no higher or equal value is already stored.
 */
using UnityEngine;
public class R1Q3 : MonoBehaviour {

	private R1Q1 gm2;
	
	// Use this for initialization
	void Start () 
	{
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R1Q1>();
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
		if (PlayerPrefs.HasKey ("HighscoreQ3"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ3")<gm2.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ3", gm2.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ3", gm2.score);
		}
	}
}
