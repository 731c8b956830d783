/*
 * Raises the reached level to the controller's map count, never lowering it, then shows that many
 * leading buttons and hides the rest.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour
{
    public GameObject[] buttons;

    private int levelReached = 1;

    public void ChangedButton()
    {
        if (Singleton<UIController>.Instance.countMap > levelReached)
        {
            levelReached = Singleton<UIController>.Instance.countMap;
        }
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].SetActive(i < levelReached);
        }
    }
}
