/*
 * Saves the all value of the GameMaster's Highscorev1 as Highscores when no best exists or it
 * beats the stored one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Highscorev2 : MonoBehaviour
{
    Highscorev1 gm2;
    void Start()
    {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<Highscorev1>();
    }

    public void Die()
    {
        // Die needs Start to have set gm2 first.
        if (PlayerPrefs.HasKey("Highscores"))
        {
            if (PlayerPrefs.GetInt("Highscores") < gm2.all)
            {
                PlayerPrefs.SetInt("Highscores", gm2.all);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Highscores", gm2.all);
        }
    }
}
