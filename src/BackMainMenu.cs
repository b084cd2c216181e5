/*
 * Plays the button sound, then loads build index 1 (BackMain) or 40 (Credits).
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackMainMenu : MonoBehaviour
{
    public AudioSource butto;

    public void BackMain()
    {
        butto.Play();
        Application.LoadLevel(1);
    }
    public void Credits()
    {
        butto.Play();
        Application.LoadLevel(40);
    }
}
