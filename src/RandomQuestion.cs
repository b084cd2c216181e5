/*
 * Picks one of Q1, Q2 and Q3 at random on start and keeps only that one active every frame;
 * Restart reloads the scene, which rolls again.
 */
using UnityEngine;

public class RandomQuestion : MonoBehaviour {
	public int x;
	public GameObject Q1, Q2, Q3 ; 
	
	// Use this for initialization
	void Start () {
		// The integer Range excludes its max, so x is 1, 2 or 3.
		x = Random.Range (1, 4);
		Q1.SetActive(false);
		Q2.SetActive(false);
		Q3.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		if (x == 1) {
			Q1.SetActive (true);
			Q2.SetActive(false);
			Q3.SetActive(false);
			
			} 
		
		if (x == 2) {
			Q1.SetActive (false);
			Q2.SetActive (true);
			Q3.SetActive(false);
			
		}
		if (x == 3) {
			Q1.SetActive (false);
			Q2.SetActive (false);
			Q3.SetActive (true);
			
		}

		
		
	}

	public void Restart()
	{
		Application.LoadLevel(Application.loadedLevel);   
	}


}
