/*
 * Instantiates the obstacle at the spawn point's x and a random y from -4 to 0, one second after
 * start and then every two seconds.
 */
using UnityEngine;

public class ObstacleSpawner : MonoBehaviour
{
    public GameObject obstacle;
    public GameObject spawnPoint;

    private float Timer = 1f;

    private Vector2 spawnPos;
    private void Update()
    {
        Timer -= Time.deltaTime;
        if (Timer <=0)
        {
            Spawn();
            Timer = 2f;
        }
    }

    private void Spawn()
    {
        spawnPos = new Vector2(spawnPoint.transform.position.x, Random.Range(-4f,0));
        Instantiate(obstacle, spawnPos, spawnPoint.transform.rotation);
    }
}
