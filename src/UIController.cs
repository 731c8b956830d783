/*
 * Switches the game's UI panels and drives level flow through the GameManager and CameraManager
 * singletons. Choosing a level or winning sets countMap, and then ButtonPlay hides the menus and
 * starts that map. Escape or ExitGame opens the exit panel and freezes time until NoQuitGame
 * restores it.
 */
using UnityEngine;

public class UIController : Singleton<UIController>
{
    public GameObject panelStart;

    public GameObject panelSelectLevel;

    public GameObject panelPlay;

    public GameObject panelGameOver;

    public GameObject panelYouWin;

    public GameObject panelPause;

    public GameObject panelExit;

    public int countMap;

    /// <summary>
    /// Stops Update from reopening the exit panel on every frame that Escape is held; only
    /// NoQuitGame clears it.
    /// </summary>
    private bool isExit;

    private void Start()
    {
        panelStart.SetActive(true);
    }

    private void Update()
    {
        if (Input.GetKey(KeyCode.Escape) && !isExit)
        {
            isExit = true;
            panelExit.SetActive(true);
            // A time scale of zero halts time-scaled gameplay while the exit prompt is open.
            Time.timeScale = 0f;
        }
    }

    public void QuitGame()
    {
        Application.Quit();
    }

    public void NoQuitGame()
    {
        isExit = false;
        panelExit.SetActive(false);
        Time.timeScale = 1f;
    }

    public void ExitGame()
    {
        isExit = true;
        panelExit.SetActive(true);
        Time.timeScale = 0f;
        Singleton<GoogleMobileAdsDemoScript>.Instance.ShowFull();
    }

    public void ButtonStart()
    {
        panelStart.SetActive(false);
        panelSelectLevel.SetActive(true);
        panelSelectLevel.GetComponent<SelectLevel>().ChangedButton();
    }

    public void ShowPaneSelectLevel(GameObject go)
    {
        panelSelectLevel.SetActive(true);
        panelPlay.SetActive(false);
        // go is the caller's own panel, such as game over, and is hidden here.
        go.SetActive(false);
        panelSelectLevel.GetComponent<SelectLevel>().ChangedButton();
    }

    public void SelectLevel(int map)
    {
        countMap = map;
        ButtonPlay();
    }

    public void YouWin()
    {
        // The level number is capped at 10, so winning map 4 plays map 5, but winning map 10
        // replays map 10.
        if (countMap < 10)
        {
            countMap++;
        }
        ButtonPlay();
    }

    public void ButtonPlay()
    {
        panelSelectLevel.SetActive(false);
        panelPause.SetActive(false);
        panelGameOver.SetActive(false);
        panelYouWin.SetActive(false);
        panelPlay.SetActive(true);
        Singleton<GameManager>.Instance.Play(countMap);
        Singleton<CameraManager>.Instance.ChangeBackground(countMap);
    }

    public void PauseGame()
    {
        Singleton<GameManager>.Instance.PauseGame();
        panelPause.SetActive(true);
    }

    public void Continues()
    {
        Singleton<GameManager>.Instance.Continues();
        panelPause.SetActive(false);
    }

    public void GameOver()
    {
        // Results are ignored while the start or level-select menu is showing.
        if (!panelStart.activeSelf && !panelSelectLevel.activeSelf)
        {
            Singleton<GameManager>.Instance.GameOver();
            panelGameOver.SetActive(true);
        }
    }

    public void GameWin()
    {
        if (!panelStart.activeSelf && !panelSelectLevel.activeSelf)
        {
            Singleton<GameManager>.Instance.GameWin();
            panelYouWin.SetActive(true);
        }
    }
}
