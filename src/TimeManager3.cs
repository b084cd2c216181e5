using UnityEngine;
using UnityEngine.UI;

public class TimeManager3 : MonoBehaviour {
    private LIFE gm2;
    public Text time;

	// Use this for initialization
	void Start () {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<LIFE>();
	}
	
	// Update is called once per frame
	void Update () {
        // Die runs on every frame the text reads "0" until the scene reload takes effect.
        if (time.text == "0")
        {
            Die();
        }
    }
    private void Die()
    {
        if (PlayerPrefs.HasKey("MaxLife"))
        {

            // The stored value only rises; a lower score keeps the existing MaxLife.
            if (PlayerPrefs.GetInt("MaxLife") < gm2.score)
            {
                PlayerPrefs.SetInt("MaxLife", gm2.score);
            }
        }

        else
        {
            // No MaxLife is saved yet, so the key is created with this score.
            PlayerPrefs.SetInt("MaxLife", gm2.score);
        }

        // Reloads the current scene, restarting the level.
        Application.LoadLevel(Application.loadedLevel);
    }
}
