/*
 * Checks a spelled answer from seven letter boxes and records the quiz score. Start finds the R9Q1
 * on the object tagged GameMaster. Answer adds 100 to that shared score, then Die keeps it in
 * HighscoreQ13 only if there is no saved value or it is higher, and loads build index 2.
 * UnlockQuiz hides R10 once HighscoreQ13 equals 100.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class R9Q2 : MonoBehaviour
{
    R9Q1 gm;

    public GameObject correct;
    public GameObject fillup;
    public Text A;
    public Text B;
    public Text C;
    public Text D;
    public Text E;
    public Text F;
    public Text G;
    public Text ans;
    public Text ans2;
    public GameObject tama;
    public GameObject mali;
    // Start is called before the first frame update
    void Start()
    {
        gm = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<R9Q1>();
        correct.SetActive(false);
    }

    public void Answer()
    {
        gm.score += 100;
        Die();
    }
    public void Answer2()
    {
        // The boxes are joined in order A to G, so only the exact string DIPOLOG counts as right,
        // with matching case.
        ans.text = A.text + B.text + C.text + D.text + E.text + F.text + G.text;

        if (ans.text == "DIPOLOG")
        {
            tama.SetActive(true);
            mali.SetActive(false);
        }
        else if (ans.text != "DIPOLOG")
        {
            tama.SetActive(false);
            mali.SetActive(true);
        }

        if (A.text == string.Empty && B.text == string.Empty && C.text == string.Empty && D.text == string.Empty && E.text == string.Empty && F.text == string.Empty && G.text == string.Empty)
        {
            fillup.SetActive(true);
            tama.SetActive(false);
            mali.SetActive(false);
        }

        // Runs after the verdict, so any empty box out of seven overrides it: both tama and mali
        // are hidden and fillup is shown.
        if (A.text == string.Empty || B.text == string.Empty || C.text == string.Empty || D.text == string.Empty || E.text == string.Empty || F.text == string.Empty || G.text == string.Empty)
        {
            fillup.SetActive(true);
            tama.SetActive(false);
            mali.SetActive(false);
        }
    }
    public void Mali()
    {
        tama.SetActive(false);
        mali.SetActive(true);
    }

    public void Tama()
    {
        tama.SetActive(true);
        mali.SetActive(false);
    }

    public void balik()
    {
        // Hides the fillup prompt that Answer2 showed.
        fillup.SetActive(false);
    }
    void Die()
    {
        // If nothing is saved, any score is written, even 0. Otherwise it is written only if
        // higher.
        if (PlayerPrefs.HasKey("HighscoreQ13"))
        {
            if (PlayerPrefs.GetInt("HighscoreQ13") < gm.score)
            {
                PlayerPrefs.SetInt("HighscoreQ13", gm.score);
            }
        }
        else
        {
            PlayerPrefs.SetInt("HighscoreQ13", gm.score);
        }

        Application.LoadLevel(2);
    }
}
