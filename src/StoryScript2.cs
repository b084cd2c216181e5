/*
 * Its score method adds one to the StoryScript score on the GameMaster-tagged object, which
 * StoryScript1.skip then stores.
 */
using UnityEngine;

public class StoryScript2 : MonoBehaviour {
    private StoryScript gm2;
    // Use this for initialization
    void Start() {
        gm2 = GameObject.FindGameObjectWithTag("GameMaster").GetComponent<StoryScript>();
    }

    public void score()

    {
        gm2.score ++;
    }
}
