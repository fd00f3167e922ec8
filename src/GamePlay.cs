/*
 * Holds the game state on a static instance that each component sets for itself when it wakes.
 */
using UnityEngine;

public enum GameState
{
    Playing,
    WaitAfterClose
}
public class GamePlay : MonoBehaviour
{
    public static GamePlay Instance;
    public GameState GameStatus;
    void Awake()
    {
        Instance = this;
    }
}
