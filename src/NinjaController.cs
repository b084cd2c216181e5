/*
 * Moves a projectile horizontally in the direction the NinjaKids player faces; on touching an
 * Enemy-tagged collider it removes both and spawns detroyEffect.
 */
using UnityEngine;

public class NinjaController : MonoBehaviour {

	public float speed;
	public NinjaKids player;
	public GameObject detroyEffect;
	public GameObject impactEffect;
	// Use this for initialization
	void Start () {
		player = FindObjectOfType<NinjaKids>();
		// A negative x scale counts as facing left, so the sign of speed flips once here and
		// Update reuses it every frame.
		if(player.transform.localScale.x < 0f)
		{
			speed = -speed;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<Rigidbody2D>().velocity = new Vector2 (speed, GetComponent<Rigidbody2D>().velocity.y);
	}

	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "Enemy")
		{
			Destroy (other.gameObject);
			Instantiate(detroyEffect,transform.position,transform.rotation);
			Destroy (gameObject);
		}
	}
}
