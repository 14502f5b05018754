/*
 * Turns a movement input vector into the Rigidbody2D's velocity, scaled by speed, so an input of
 * (1, 0) with speed 5 gives (5, 0).
 */
using UnityEngine;

public class PlayerMotor : MonoBehaviour
{
    public float speed = 5f;

    private Vector2 playerInput = Vector2.zero;


    private Rigidbody2D rb;
    private float inputX, inputY;

    void Awake()
    {
        rb = GetComponent<Rigidbody2D>();       
    }

    public void ProcessMovement(Vector2 input)
    {
        playerInput = Vector2.zero;
        playerInput += new Vector2(input.x * speed, input.y * speed);
        rb.velocity = playerInput;
    }

}
