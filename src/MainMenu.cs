using UnityEngine;

public class MainMenu : MonoBehaviour
{

    public GameObject main;

    // Use this for initialization
    void Start()
    {
        // Panel must be assigned in the Inspector, or Start throws.
        main.SetActive(true);
    }
    


}
