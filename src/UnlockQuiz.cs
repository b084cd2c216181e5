/*
 * Shows all seventeen quiz objects on Start, then each frame hides the one whose PlayerPrefs key,
 * HighscoreQ1 to HighscoreQ17 in field order, holds exactly 100. The R8Q2/R8Q3 and R9Q2/R9Q3
 * scripts write HighscoreQ11 and HighscoreQ13, which control NIR and R10. Play loads build index
 * 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnlockQuiz : MonoBehaviour
{
    public GameObject CAR;
    public GameObject R1;
    public GameObject R2;
    public GameObject R3;
    public GameObject R4A;
    public GameObject R4B;
    public GameObject R5;
    public GameObject R6;
    public GameObject R7;
    public GameObject R8;
    public GameObject NIR;
    public GameObject R9;
    public GameObject R10;
    public GameObject R11;
    public GameObject R12;
    public GameObject R13;
    public GameObject ARMM;
    // Start is called before the first frame update
    void Start()
    {
        // Every object starts active, so only the Update checks decide which are hidden.
        CAR.SetActive(true);
        R1.SetActive(true);
        R2.SetActive(true);
        R3.SetActive(true);
        R4A.SetActive(true);
        R4B.SetActive(true);
        R5.SetActive(true);
        R6.SetActive(true);
        R7.SetActive(true);
        R8.SetActive(true);
        NIR.SetActive(true);
        R9.SetActive(true);
        R10.SetActive(true);
        R11.SetActive(true);
        R12.SetActive(true);
        R13.SetActive(true);
        ARMM.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        // GetInt returns 0 for a missing key, so an unplayed quiz stays active. The test is for
        // equality, so a stored 200 would not hide it either. Once hidden, an object stays hidden
        // until Start runs again.
        if (PlayerPrefs.GetInt("HighscoreQ1") == 100)
        {
            CAR.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ2") == 100)
        {
            R1.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ3") == 100)
        {
            R2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ4") == 100)
        {
            R3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ5") == 100)
        {
            R4A.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ6") == 100)
        {
            R4B.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ7") == 100)
        {
            R5.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ8") == 100)
        {
            R6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ9") == 100)
        {
            R7.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ10") == 100)
        {
            R8.SetActive(false);
        }
        // HighscoreQ11 is the key written by R8Q2 and R8Q3.
        if (PlayerPrefs.GetInt("HighscoreQ11") == 100)
        {
            NIR.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ12") == 100)
        {
            R9.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ13") == 100)
        {
            // HighscoreQ13 is the key written by R9Q2 and R9Q3.
            R10.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ14") == 100)
        {
            R11.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ15") == 100)
        {
            R12.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ16") == 100)
        {
            R13.SetActive(false);
        }
        if (PlayerPrefs.GetInt("HighscoreQ17") == 100)
        {
            ARMM.SetActive(false);
        }
    }

    public void Play()
    {
        // Loads build index 3 regardless of which objects are hidden.
        Application.LoadLevel(3);
    }
}
