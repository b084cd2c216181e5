/*
 * Shows points each frame and reloads the current scene when points is exactly 1000.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameMaster : MonoBehaviour {

	public int points = 0;
	public Text pointsText;
	
	void  Update(){
		pointsText.text = "Points: "+points;
		if (points==1000){
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
