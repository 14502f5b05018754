/*
 * Lets the end screen reload the scene named mainGame or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EndScreen : MonoBehaviour
{
    public string mainGame;

    public void RestartGame()
    {
        SceneManager.LoadScene(mainGame);
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}
