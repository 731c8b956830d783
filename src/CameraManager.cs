/*
 * Shows only the background numbered by a 1-based map, hiding all the others.
 */
using UnityEngine;

public class CameraManager : Singleton<CameraManager>
{
    public GameObject[] backgrounds;

    public void ChangeBackground(int map)
    {
        for (int i = 0; i < backgrounds.Length; i++)
        {
            backgrounds[i].SetActive(i == map - 1);
        }
    }
}
