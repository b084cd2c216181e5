using UnityEngine;
public class CARQ3 : MonoBehaviour {

	private CARQ1 gm2;
	
	// Use this for initialization
	void Start () 
	{
		gm2 = GameObject.FindGameObjectWithTag ("GameMaster").GetComponent<CARQ1>();
	}
	
	void OnTriggerEnter2D (Collider2D other)
	{
		// Only an object named exactly Player counts; saves the best score without changing scene.
		if (other.gameObject.name == "Player")
		{
			Die();
		}
	}
	
	void Die()
	{
		if (PlayerPrefs.HasKey ("HighscoreQ2"))
		{
			if (PlayerPrefs.GetInt("HighscoreQ2")<gm2.score)
			{
				PlayerPrefs.SetInt ("HighscoreQ2", gm2.score);
			}
		}
		else
		{
			PlayerPrefs.SetInt ("HighscoreQ2", gm2.score);
		}
	}
}
