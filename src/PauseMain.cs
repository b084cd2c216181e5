using UnityEngine;

public class PauseMain : MonoBehaviour {

	private bool paused = false;


	// Update is called once per frame
	void Update () {
		// timeScale is written every frame, so it overrides changes made by other scripts.
		if(paused == true)
		{
			Time.timeScale = 0f;
		}
		
		if(paused == false)
		{
			Time.timeScale = 1f;
		}
	}
	}
