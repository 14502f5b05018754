/*
 * Ends the game when the player enters this obstacle's trigger, and destroys the whole parent
 * object once it reaches an End-tagged collider.
 */
using UnityEngine;

public class ObstacleCollision : MonoBehaviour
{
    public GameObject parent;
    public GameObject gameManager;
    private void OnTriggerEnter2D(Collider2D collision)
    {

        if (collision.gameObject.CompareTag("Player"))
        {
            gameManager.GetComponent<EndGame>().GameOver();
        }
        if (collision.gameObject.CompareTag("End"))
        {
            Destroy(parent);
        }
    }
}
