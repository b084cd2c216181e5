using UnityEngine;
using UnityEngine.UI;

public class TANGGAL : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	public void clr()
	{
		// Searches this object itself before its children. An empty text lets KAHITANU.click fill
		// this box again.
		GetComponentInChildren<Text>().text = string.Empty;
	}
	// Update is called once per frame
	void Update () {

	}
}
