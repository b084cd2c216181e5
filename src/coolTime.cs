/*
 * Start flips the inspector pause flag. Every frame, Update then sets time scale to 1 while the
 * flag is true and 0 while it is false, which replaces any other script's Time.timeScale write on
 * the next frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
//game states
public class coolTime : MonoBehaviour {

    public bool pause; 
    private void Start()
    {
        pause = !pause;

    }
    void Update()
    {
        if (pause == true)
        {
            Time.timeScale = 1f;
        }
        if(pause == false)
        {
            Time.timeScale = 0f;
        }
    }
}
