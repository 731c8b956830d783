// Stand-in for the Unity engine, a host that is not rebuilt: what the game and the start call.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { None, Escape }

public class MonoBehaviour { }

public class GameObject
{
    public static List<GameObject> all = new();
    public string name;
    /// <summary>
    /// Objects start inactive here; Unity makes new GameObjects active.
    /// </summary>
    public bool activeSelf;
    private List<MonoBehaviour> components = new();
    public GameObject(string name) { this.name = name; all.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : MonoBehaviour, new() { var component = new T(); components.Add(component); Call(component, "Awake", null); return component; }
    /// <summary>
    /// A missing method is skipped silently; Unity by default logs an error.
    /// </summary>
    public void SendMessage(string methodName, object value = null) => components.ForEach(component => Call(component, methodName, value));

    private static void Call(object component, string methodName, object value)
    {
        var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        method?.Invoke(component, method.GetParameters().Length > 0 ? [value] : null);
    }
}

public static class Input { public static KeyCode heldKey; public static bool GetKey(KeyCode key) => key == heldKey; }

public static class Time { public static float timeScale = 1f; }

public static class Application { public static bool quitCalled; public static void Quit() => quitCalled = true; }
