/*
 * Runs a settings screen: showing or hiding the sure confirmation object, leaving for scene 1, and
 * wiping saved scores and MaxLife from PlayerPrefs before reloading the current scene. Each of
 * these actions also plays the butto sound.
 */
using UnityEngine;

public class SettingsAldub : MonoBehaviour {
	public GameObject sure;
	public AudioSource butto;
	public void ResetAllStage()
	{
		sure.SetActive (true);
		butto.Play ();
	}
	
	public void NO()
	{
		sure.SetActive (false);
		butto.Play ();
	}
	
	public void Close()
	{
		// Build index 1 is fixed here, so reordering scenes in the build settings changes where
		// Close leads.
		Application.LoadLevel (1);
		butto.Play ();
	}
	
	// Reset all stage highscores, quiz highscores and MaxLife. Unity also calls Reset in the editor
	// when the component is added or reset from the inspector, so it returns there at once.
	public void Reset()
	{
		if (!Application.isPlaying)
		{
			return;
		}
		// Stage keys run "Highscore", then "Highscore2" to "Highscore18", so the first has no
		// numeric suffix. Unlocking reads the same 18 names, so renaming a key on one side alone
		// breaks the link.
		PlayerPrefs.DeleteKey("Highscore");
		PlayerPrefs.DeleteKey("Highscore2");
		PlayerPrefs.DeleteKey("Highscore3");
		PlayerPrefs.DeleteKey("Highscore4");
		PlayerPrefs.DeleteKey("Highscore5");
		PlayerPrefs.DeleteKey("Highscore6");
		PlayerPrefs.DeleteKey("Highscore7");
		PlayerPrefs.DeleteKey("Highscore8");
		PlayerPrefs.DeleteKey("Highscore9");
		PlayerPrefs.DeleteKey("Highscore10");
		PlayerPrefs.DeleteKey("Highscore11");
		PlayerPrefs.DeleteKey("Highscore12");
		PlayerPrefs.DeleteKey("Highscore13");
		PlayerPrefs.DeleteKey("Highscore14");
		PlayerPrefs.DeleteKey("Highscore15");
		PlayerPrefs.DeleteKey("Highscore16");
		PlayerPrefs.DeleteKey("Highscore17");
		PlayerPrefs.DeleteKey("Highscore18");
		// Quiz keys run "HighscoreQ1" to "HighscoreQ18", and all of them carry a suffix.
		PlayerPrefs.DeleteKey("HighscoreQ1");
		PlayerPrefs.DeleteKey("HighscoreQ2");
		PlayerPrefs.DeleteKey("HighscoreQ3");
		PlayerPrefs.DeleteKey("HighscoreQ4");
		PlayerPrefs.DeleteKey("HighscoreQ5");
		PlayerPrefs.DeleteKey("HighscoreQ6");
		PlayerPrefs.DeleteKey("HighscoreQ7");
		PlayerPrefs.DeleteKey("HighscoreQ8");
		PlayerPrefs.DeleteKey("HighscoreQ9");
		PlayerPrefs.DeleteKey("HighscoreQ10");
		PlayerPrefs.DeleteKey("HighscoreQ11");
		PlayerPrefs.DeleteKey("HighscoreQ12");
		PlayerPrefs.DeleteKey("HighscoreQ13");
		PlayerPrefs.DeleteKey("HighscoreQ14");
		PlayerPrefs.DeleteKey("HighscoreQ15");
		PlayerPrefs.DeleteKey("HighscoreQ16");
		PlayerPrefs.DeleteKey("HighscoreQ17");
		PlayerPrefs.DeleteKey("HighscoreQ18");

		
		// After deletion, PlayerPrefs.GetInt returns its default for each removed key: 0 unless
		// the caller passes another value.
		PlayerPrefs.DeleteKey("MaxLife");
		
		// Reloading reruns Start on scene objects, so code that reads prefs there, such as
		// Unlocking, sees the cleared values.
		Application.LoadLevel(Application.loadedLevel);         
		butto.Play ();
	}
}
