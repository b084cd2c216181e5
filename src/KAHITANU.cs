/*
 * Writes text into UI Text slots in fixed order: click puts its argument into the lowest-indexed
 * box whose Text is empty, so repeated calls fill box 0, then 1, and so on up to box 16. Start and
 * Update are empty, so all the work happens in click.
 */
using UnityEngine;
using UnityEngine.UI;

public class KAHITANU : MonoBehaviour {
   /// <summary>
   /// Slots in fill order; click reads at most indices 0 to 16, and every element it reaches must
   /// carry a Text component.
   /// </summary>
   public GameObject[] box;
	// Use this for initialization
	void Start () {
	}

    /// <summary>
    /// Scans from index 0 upward and stops at the first empty slot, so one call changes at most one
    /// slot. Example: boxes 0 and 1 hold text and box 2 is empty, so click("A") writes "A" to box 2
    /// and leaves boxes 3 to 16 untouched.
    /// </summary>
    public void click(string a)
    {
        // A slot is free only when its text equals string.Empty exactly, the value TANGGAL.clr
        // writes; a space or any other content counts as taken.
        if (box[0].GetComponent<Text>().text == string.Empty )
        {
            box[0].GetComponent<Text>().text = a;
        }else
        if (box[1].GetComponent<Text>().text == string.Empty )
        {
            box[1].GetComponent<Text>().text = a;
        }else
        if (box[2].GetComponent<Text>().text == string.Empty )
        {
            box[2].GetComponent<Text>().text = a;
        } else
        if (box[3].GetComponent<Text>().text == string.Empty )
        {
            box[3].GetComponent<Text>().text = a;
        }else
        if (box[4].GetComponent<Text>().text == string.Empty )
        {
            box[4].GetComponent<Text>().text = a;
        } else
        if (box[5].GetComponent<Text>().text == string.Empty )
        {
            box[5].GetComponent<Text>().text = a;
        }else
        if (box[6 ].GetComponent<Text>().text == string.Empty )
        {
            box[6].GetComponent<Text>().text = a;
        } else
        if (box[7].GetComponent<Text>().text == string.Empty )
        {
            box[7].GetComponent<Text>().text = a;
        }else
        if (box[8].GetComponent<Text>().text == string.Empty )
        {
            box[8].GetComponent<Text>().text = a;
        } else
        if (box[9 ].GetComponent<Text>().text == string.Empty )
        {
            box[9].GetComponent<Text>().text = a;
        }else
        if (box[10].GetComponent<Text>().text == string.Empty )
        {
            box[10].GetComponent<Text>().text = a;
        } else
        if (box[11].GetComponent<Text>().text == string.Empty )
        {
            box[11].GetComponent<Text>().text = a;
        }else
        if (box[12].GetComponent<Text>().text == string.Empty )
        {
            box[12].GetComponent<Text>().text = a;
        } else
        if (box[13].GetComponent<Text>().text == string.Empty )
        {
            box[13].GetComponent<Text>().text = a;
        }else
        if (box[14].GetComponent<Text>().text == string.Empty )
        {
            box[14].GetComponent<Text>().text = a;
        } else
        if (box[15].GetComponent<Text>().text == string.Empty )
        {
            box[15].GetComponent<Text>().text = a;
        }else
        if (box[16].GetComponent<Text>().text == string.Empty )
        {
            // With all 17 slots taken, the call falls through every branch and changes nothing.
            box[16].GetComponent<Text>().text = a;
        } 

    }
	// Update is called once per frame
	void Update () {
	
	}
}
