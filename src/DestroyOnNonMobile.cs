using UnityEngine;

public class DestroyOnNonMobile : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // The on-screen controls are for touch screens only.
        if (!Application.isMobilePlatform)
        {
            Destroy(gameObject);
        }
    }
}
