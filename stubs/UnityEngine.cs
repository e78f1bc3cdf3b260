// A plain stand-in for the Unity engine, for src/ and stubs/Player.cs.

namespace UnityEngine;

public class GameObject
{
    public string name;
    public object[] components;

    public T GetComponent<T>()
    {
        return components.OfType<T>().FirstOrDefault();
    }
}

public class MonoBehaviour
{
    string invokeMethod;
    float invokeTime, invokeRate;

    /// <summary>
    /// Keeps one pending method, so a second call replaces the first, unlike Unity, which keeps
    /// each.
    /// </summary>
    public void InvokeRepeating(string methodName, float time, float repeatRate)
    {
        invokeMethod = methodName;
        invokeTime = Time.time + time;
        invokeRate = repeatRate;
    }

    public void InvokeDue()
    {
        if (invokeMethod != null && Time.time >= invokeTime)
        {
            invokeTime += invokeRate;
            // Finds public methods only, while Unity also invokes private ones.
            GetType().GetMethod(invokeMethod).Invoke(this, null);
        }
    }
}

public class Renderer
{
    public bool enabled = true;
}

public class AudioClip
{
}

public class AudioSource
{
    public AudioClip clip;
    public bool loop, isPlaying;

    public void Play()
    {
        isPlaying = true;
    }

    public void Stop()
    {
        isPlaying = false;
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();

    public static void SetInt(string key, int value)
    {
        ints[key] = value;
    }

    public static int GetInt(string key)
    {
        return ints.GetValueOrDefault(key);
    }
}

public static class Application
{
    public static string loadedLevelName;

    public static void LoadLevel(string name)
    {
        loadedLevelName = name;
    }
}

public static class Time
{
    public static float time;
}

public static class Handheld
{
    public static int vibrations;

    public static void Vibrate()
    {
        vibrations++;
    }
}
