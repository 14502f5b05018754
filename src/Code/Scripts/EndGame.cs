/*
 * Loads the scene named endScreen when GameOver is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndGame : MonoBehaviour
{
    public string endScreen;

    public void GameOver()
    {
        SceneManager.LoadScene(endScreen);
    }
}
