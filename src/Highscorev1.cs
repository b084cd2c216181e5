/*
 * Loads the saved score and best score from PlayerPrefs, then each frame parses the number in alls
 * into all and shows s when it beats the best, or h otherwise. Highscorev2 reads all to save a new
 * best.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Highscorev1 : MonoBehaviour
{
    public int score;
    public int highscore;
    public int all;

    public Text pointsText;
    public Text hs;
    public Text alls;

    public GameObject s;
    public GameObject h;
    // Start is called before the first frame update
    void Start()
    {
        // With a saved Scores key, scene 21 clears it and resets score to 0; any other scene
        // restores it.
        if(PlayerPrefs.HasKey("Scores")){
             if(Application.loadedLevel == 21){
                PlayerPrefs.DeleteKey("Scores");
                score = 0;
                
             }else{
                score = PlayerPrefs.GetInt("Scores");
             }
           
        }

         if(PlayerPrefs.HasKey("Highscores")){
            highscore = PlayerPrefs.GetInt("Highscores");
        }
        

    }

    // Update is called once per frame
    void Update()
    {
        hs.text = "" + highscore;
        // alls must hold an integer string every frame, or int.Parse throws.
        all = int.Parse(alls.text);

        if(all > highscore){
            s.SetActive(true);
            h.SetActive(false);
        }else{
            s.SetActive(false);
            h.SetActive(true);
        }
    }
}
