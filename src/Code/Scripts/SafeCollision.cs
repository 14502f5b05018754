/*
 * Raises the player's score by one, through its ScoreUpdate, when the player enters this trigger.
 */
using UnityEngine;

public class SafeCollision : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            collision.gameObject.GetComponent<ScoreUpdate>().UpdateScore();
        }
    }
}
