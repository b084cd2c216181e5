/*
 * Patrols a 2D body: each physics step it casts one unit down against enemyMask, turns 180 degrees
 * about y when that finds no ground, then sets x velocity from its facing and speed, keeping y.
 */
using UnityEngine;

public class Enemy : MonoBehaviour
{

    public LayerMask enemyMask;
    public float speed;

    Rigidbody2D myBody;
    Transform myTrans;
    float myWidth;

    // Use this for initialization
    void Start()
    {
        myTrans = this.transform;
        myBody = this.GetComponent<Rigidbody2D>();
        myWidth = this.GetComponent<SpriteRenderer>().bounds.extents.x;
    }

    void FixedUpdate()
    {
        // Starts at the half-width edge opposite transform.right, the side it moves toward.
        Vector2 lineCastPos = myTrans.position - myTrans.right * myWidth;

        Debug.DrawLine(lineCastPos, lineCastPos + Vector2.down);
        bool isGrounded = Physics2D.Linecast(lineCastPos, lineCastPos + Vector2.down, enemyMask);
        if (!isGrounded)
        {
            Vector3 currRot = myTrans.eulerAngles;
            currRot.y += 180;
            myTrans.eulerAngles = currRot;
        }

        Vector2 myVel = myBody.velocity;
        myVel.x = -myTrans.right.x * speed;

        myBody.velocity = myVel;
    }




}
