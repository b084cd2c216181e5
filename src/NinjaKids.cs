/*
 * Spawns a ninjaStar copy at firePoint's position and rotation on each Shoot call.
 */
using UnityEngine;

public class NinjaKids : MonoBehaviour {
	public Transform firePoint;
	public GameObject ninjaStar;

	public void Shoot() {
		Instantiate (ninjaStar, firePoint.position, firePoint.rotation);
	}
}
