/*
 * Counts points from zero and shows the new total in scoreText.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreUpdate : MonoBehaviour
{
    public Text scoreText;

    private int score;

    public void UpdateScore()
    {
        score++;
        scoreText.text = score.ToString();
    }
}
