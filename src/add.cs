/*
 * Each frame it reads eighteen Text fields as integers, adds them up and shows the total in
 * Highscore. Reset deletes a fixed set of PlayerPrefs keys, reloads the current scene and plays a
 * button sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class add : MonoBehaviour {

    public Text Highscore, Hs, Hs2, Hs3, Hs4, Hs5, Hs6, Hs7, Hs8, Hs9, Hs10, Hs11, Hs12, Hs13, Hs14, Hs15, Hs16, Hs17, Hs18;
    /// <summary>
    /// Hs through Hs18 fill these in the order NCR, CAR, R1 to R3, R4A, R4B, NIR, R5 to R13 and
    /// ARMM, which is not the declaration order here. best holds their sum.
    /// </summary>
    public int best, NCR, CAR, R1, R2, R3, R4A, R4B, R5, R6, R7, R8, NIR, R9, R10, R11, R12, R13, ARMM;
    NCR life;
    public AudioSource butto;
    void Update()
    {
        // int.Parse throws FormatException when a text is empty or not a whole number. That aborts
        // the rest of this frame's Update, so Highscore keeps its last value.
        NCR = int.Parse(Hs.text);
        CAR = int.Parse(Hs2.text);
        R1 = int.Parse(Hs3.text);
        R2 = int.Parse(Hs4.text);
        R3 = int.Parse(Hs5.text);
        R4A = int.Parse(Hs6.text);
        R4B = int.Parse(Hs7.text);
        NIR = int.Parse(Hs8.text);
        R5 = int.Parse(Hs9.text);
        R6 = int.Parse(Hs10.text);
        R7 = int.Parse(Hs11.text);
        R8 = int.Parse(Hs12.text);
        R9 = int.Parse(Hs13.text);
        R10 = int.Parse(Hs14.text);
        R11 = int.Parse(Hs15.text);
        R12 = int.Parse(Hs16.text);
        R13 = int.Parse(Hs17.text);
        ARMM = int.Parse(Hs18.text);
        // For example, Hs "3", Hs2 "5" and all the others "0" give a best of 8, shown as "8".
        best = NCR + CAR + R1 + R2 + R3 + R4A + R4B + NIR + R5 + R6 + R7 + R8 + R9 + R10 + R11 + R12 + R13 + ARMM;
        Highscore.text = "" + best;
    }

   /// <summary>
   /// Unity also calls a MonoBehaviour method named Reset in the editor when the component is added
   /// or reset from the inspector; outside play mode it returns at once, so only the button wipes
   /// progress.
   /// </summary>
   public void Reset()
                {
        if (!Application.isPlaying)
        {
            return;
        }
        // Clears Highscore through Highscore18, HighscoreQ1 through HighscoreQ18 and MaxLife,
        // thirty-seven keys in all. Keys not listed here, such as Tutor1, stay.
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
        PlayerPrefs.DeleteKey("MaxLife");

        Application.LoadLevel(Application.loadedLevel);
        butto.Play();
    }
}
