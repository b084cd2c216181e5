/*
 * Each frame moves the Image's fill part of the way toward 1, loading scene 1 once it reaches
 * 0.99.
 */
using UnityEngine;
using UnityEngine.UI;

public class ProgressBar : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        Image loadingBar = GetComponent<Image>();

        loadingBar.fillAmount = Mathf.Lerp(loadingBar.fillAmount, 1f, Time.deltaTime * 0.5f);

        if(loadingBar.fillAmount >= 0.99)
        {
            Application.LoadLevel(1);
        }
    }
}
