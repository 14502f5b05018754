using UnityEngine;

public class Move : MonoBehaviour
{
    public Vector2 speed = new Vector2(-2, 0);
    private Rigidbody2D rb;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Velocity is overwritten every frame, so collisions cannot change the drift speed.
        rb.velocity = speed;
    }
}
