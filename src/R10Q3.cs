/*
 * When an object named "Player" enters this 2D trigger, HighscoreQ14 takes the R10Q1 score if
 * nothing is stored or the stored value is lower.
 */
using UnityEngine;
public class R10Q3 : MonoBehaviour {

	private R10Q1 gm2;
	
	// Use this for initialization
	void Start () 
	{
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<R10Q1>();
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
		if (PlayerPrefs.HasKey ("HighscoreQ14"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ14")<gm2.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ14", gm2.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ14", gm2.score);
		}
	}
}
