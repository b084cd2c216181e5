/*
 * Shrinks this Image's fill every frame, and when it is nearly empty, hides trap and refills it.
 */
using UnityEngine;
using UnityEngine.UI;

public class loadingtrap : MonoBehaviour {

    public GameObject trap;
    

    // Update is called once per frame
    void Update()
    {
        var counter = GetComponent<Image>();

        // At 60 fps the factor is 0.05, so a fill of 1 becomes 0.95.
        counter.fillAmount = Mathf.Lerp(counter.fillAmount, 0, Time.deltaTime * 3);

        if (counter.fillAmount <= 0.1)
        {
            trap.SetActive(false);
            counter.fillAmount = 1;
        }
    }
}
