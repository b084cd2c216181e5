using UnityEngine;

public class DestroyOnNonMobile : MonoBehaviour
{
}
