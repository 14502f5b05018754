/*
 * Drives the stub scene through whole frames and trigger touches, checking input, spawning,
 * scrolling, scoring, game over and the menu scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so each test starts from a scene freshly
    /// cleared and rebuilt by Scenes.Game.
    /// </summary>
    private GameObject player = Scenes.Game();

    [Fact]
    public void PlayerSteersObstaclesSpawnScrollScoreAndEndTheGame()
    {
        player.GetComponent<InputManager>().onFoot.Movement.value = new Vector2(0, 1);
        Scenes.Frames(55);
        Assert.Equal(5, player.GetComponent<Rigidbody2D>().velocity.y);
        var gap = Assert.Single(GameObject.scene, o => o.CompareTag("Gap"));
        Assert.Equal(-2, gap.GetComponent<Rigidbody2D>().velocity.x);
        // The untagged toucher must add nothing, so that the later player touch leaves the score
        // at 1.
        Scenes.Touch("Gap", new GameObject());
        Scenes.Touch("Gap", player);
        Assert.Equal("1", player.GetComponent<Text>().text);
        Scenes.Touch("Pipe", player);
        Assert.Equal("EndScreen", SceneManager.loaded);
    }

    [Fact]
    public void EndDestroysObstacleAndScreensLoadScenesOrQuit()
    {
        Scenes.Frames(55);
        Scenes.Touch("Pipe", new GameObject("End"));
        Assert.DoesNotContain(GameObject.scene, o => o.CompareTag("Pipe"));
        var endScreen = player.AddComponent<EndScreen>();
        endScreen.mainGame = "Game";
        endScreen.RestartGame();
        Assert.Equal("Game", SceneManager.loaded);
        endScreen.QuitGame();
        Assert.True(Application.quitting);
        // Application.quitting is static and outlives the test, so it is cleared before the second
        // quit check.
        Application.quitting = false;
        var menu = player.AddComponent<LoadScene>();
        menu.nextScene = "Level";
        menu.SceneLoader();
        Assert.Equal("Level", SceneManager.loaded);
        menu.QuitGame();
        Assert.True(Application.quitting);
    }
}
