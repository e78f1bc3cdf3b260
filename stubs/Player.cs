// A stand-in for the Unity player, and the program's start.
using System.Globalization;
using UnityEngine;

public static class Player
{
    static List<GameObject> objects = new();

    public static void Main()
    {
        Load("Splash");
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.WriteLine(Run(line));
        }
    }

    public static string Run(string line)
    {
        var words = line.Split(' ');
        if (words[0] == "wait")
        {
            Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
        }
        if (words[0] == "press" || words[0] == "release")
        {
            Send(words[1], words[0] == "press" ? "OnMouseDown" : "OnMouseUp");
        }
        var shown = objects.Where(o => o.GetComponent<Renderer>()?.enabled == true).Select(o => o.name);
        var audio = objects.Find(o => o.name == "Saber")?.GetComponent<AudioSource>();
        return $"{Application.loadedLevelName}, shown: [{string.Join(" ", shown)}], hum: {audio?.clip != null && audio.isPlaying}, loop: {audio?.loop}, vibrations: {Handheld.vibrations}";
    }

    public static void Load(string name)
    {
        Application.LoadLevel(name);
        objects.Clear();
        if (name == "Splash")
        {
            Add("Splash", new homePageNav());
        }
        else
        {
            var saber = new showSaber
            {
                blueSaber = Add("BlueBlade", new Renderer()),
                redSaber = Add("RedBlade", new Renderer()),
                greenSaber = Add("GreenBlade", new Renderer()),
                audioSource = new AudioSource(),
                aClip = new AudioClip()
            };
            Add("Saber", saber, saber.audioSource);
            Add("Blue", new blueClick());
            Add("Red", new redClick());
            Add("Green", new greenClick());
            Add("Home", new homeNav());
        }
        Send(null, "Start");
    }

    static GameObject Add(string name, params object[] components)
    {
        objects.Add(new GameObject { name = name, components = components });
        return objects.Last();
    }

    // To one object's scripts, or (null) all.
    static void Send(string name, string message)
    {
        var level = Application.loadedLevelName;
        foreach (var script in objects.Where(o => name == null || o.name == name).SelectMany(o => o.components.OfType<MonoBehaviour>()))
        {
            // GetMethod finds public methods only, so a private Start or Update is skipped here,
            // while Unity calls these messages whatever their access.
            script.GetType().GetMethod(message)?.Invoke(script, null);
        }
        if (Application.loadedLevelName != level)
        {
            Load(Application.loadedLevelName);
        }
    }

    // 8 frames a second, so that times add up exactly in floats.
    static void Wait(float seconds)
    {
        // Each frame is a fixed 0.125 seconds, unlike Unity's varying frame time, so a wait of 1
        // runs exactly 8 frames.
        for (var frames = seconds * 8; frames > 0; frames--)
        {
            Time.time += 0.125f;
            Send(null, "Update");
            Send(null, "InvokeDue");
        }
    }
}
