// Stands in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape }

public class Sprite { }

public class MonoBehaviour {
    public void SendMessage(string methodName) {
        // A missing method is skipped with no error here, unlike Unity's default, which logs one.
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(this, null);
    }
}

public class GameObject {
    public string name;
    public bool activeSelf = true;
    public Transform transform = new();
    public GameObject(string name) {
        this.name = name;
    }
    public void SetActive(bool value) {
        activeSelf = value;
    }
}

public class Transform {
    public Dictionary<string, Transform> children = new();
    public object component;
    public Transform FindChild(string name) {
        // A name that isn't a child throws here, unlike Unity, which returns null.
        return children[name];
    }
    public T GetComponent<T>() {
        return (T)component;
    }
}

public static class Time {
    /// <summary>
    /// Starts at 0 in this stub, unlike Unity's default of 1.
    /// </summary>
    public static float timeScale;
}

public static class AudioListener {
    public static bool pause;
}

public static class PlayerPrefs {
    public static int GetInt(string key, int defaultValue) {
        var path = AppContext.BaseDirectory + key;
        return File.Exists(path) ? int.Parse(File.ReadAllText(path)) : defaultValue;
    }
    public static void SetInt(string key, int value) {
        File.WriteAllText(AppContext.BaseDirectory + key, value.ToString());
    }
}

public static class Input {
    public static string inputString;
    public static bool GetKeyDown(KeyCode key) {
        return inputString == key.ToString();
    }
    public static bool GetMouseButtonDown(int button) {
        return inputString == "Mouse" + button;
    }
}

public static class Application {
    public static int loadedLevel;
    public static void LoadLevel(int level) {
        loadedLevel = level;
        Console.WriteLine("level " + level);
    }
    public static void OpenURL(string url) {
        Console.WriteLine(url);
    }
    public static void Quit() {
        Environment.Exit(0);
    }
}
