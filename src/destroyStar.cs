/*
 * On Awake, schedules its own GameObject to be destroyed after alivetime seconds and spawns
 * impactEffect at its current position and rotation.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class destroyStar : MonoBehaviour {

    public float alivetime;
    public GameObject impactEffect;

    void Awake()
    {
        Destroy(gameObject, alivetime);
        Instantiate(impactEffect, transform.position, transform.rotation);
    }
}
