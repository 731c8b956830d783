/*
 * Activates the 1-based map to play and sets the shared time scale: 1 while playing or continuing,
 * 0 when paused, lost or won.
 */
using UnityEngine;

public class GameManager : Singleton<GameManager>
{
    public GameObject[] maps;

    public void Play(int map)
    {
        for (int i = 0; i < maps.Length; i++)
        {
            maps[i].SetActive(i == map - 1);
        }
        Time.timeScale = 1f;
    }

    public void PauseGame()
    {
        Time.timeScale = 0f;
    }

    public void Continues()
    {
        Time.timeScale = 1f;
    }

    public void GameOver()
    {
        Time.timeScale = 0f;
    }

    public void GameWin()
    {
        Time.timeScale = 0f;
    }
}
