/*
 * Copies the score field into the points text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class cointutorialscore : MonoBehaviour
{

    public int score;
    public Text points;

    void Update()
    {
        points.text = "" + score;
    }
}
