/*
 * Passes this object's name to KAHITANU.click on "Question1 (1)".
 */
using UnityEngine;

public class clickme : MonoBehaviour {

    public void click()
    {
        GameObject.Find("Question1 (1)").GetComponent<KAHITANU>().click(gameObject.name);
    }
}
