// The entry point. It does the Unity player's part for the game's scripts: it registers the build
// settings, lays out each scene's objects as the Inspector set them, runs frames, and turns typed
// commands into the touches and physics events that the scripts answer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Example
{
    const float FrameSeconds = 1 / 60f;

    const string Commands = "commands: level N [seconds] [trailer], menu, run S, park, trailerpark, "
        + "connect, crash, cargo, pause, resume, next, restart";

    // The seconds and trailer last given, which a reload keeps.
    static float seconds = 120;
    static bool trailer;

    // The controls start active, as do the locks; every other object a field names starts inactive.
    static readonly string[] controls = { "gaz", "fren", "cam", "kamera", "paause" };

    // What the level's touches and physics events call: its buttons, the parking zones, the
    // hitch and the car's collisions.
    static readonly Dictionary<string, Action<game>> events = new Dictionary<string, Action<game>>
    {
        ["park"] = level => level.carParked = true,
        ["trailerpark"] = level => level.trailerParked = true,
        ["connect"] = level => level.connected = true,
        ["crash"] = level => level.Crashed(),
        ["cargo"] = level => level.CargoLost(),
        ["pause"] = level => level.gameObject.GetComponent<oyundur>().Paus(),
        ["resume"] = level => level.gameObject.GetComponent<oyundur>().devam(),
        ["next"] = level => { level.NextLevel(); level.LoadNewLevel(); },
        ["restart"] = level => level.RestartLevel(),
    };

    public static void Main()
    {
        Console.WriteLine(Execute("menu"));
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(Execute(line));
    }

    // Runs one command, then one frame (run runs its own), and tells what the scene shows.
    public static string Execute(string line)
    {
        // The build settings, registered once: index 0 the menu, 1 to 30 the levels.
        if (Application.levelCount == 0)
        {
            Player.AddScene("menu", LayoutMenu);
            for (int n = 1; n <= 30; n++)
                Player.AddScene("level" + n, LayoutLevel);
        }
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.FirstOrDefault();
        game level = Object.FindObjectsOfType<game>().FirstOrDefault();
        if (command == "level" && words.Length > 1 && int.TryParse(words[1], out int number)
            && number >= 1 && number <= 30 && TryLevelOptions(words.Skip(2)))
        {
            Application.LoadLevel(number);
        }
        else if (command == "menu" && words.Length == 1)
        {
            Application.LoadLevel(0);
        }
        else if (command == "run" && words.Length == 2
            && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float span))
        {
            for (int frame = 0; frame < Math.Round(span / FrameSeconds); frame++)
                Player.RunFrame(FrameSeconds);
            return Describe();
        }
        else if (words.Length == 1 && events.TryGetValue(command, out Action<game> press))
        {
            if (!level)
                return "no level is loaded";
            press(level);
        }
        else
        {
            return Commands;
        }
        Player.RunFrame(FrameSeconds);
        return Describe();
    }

    static bool TryLevelOptions(IEnumerable<string> options)
    {
        float given = 120;
        bool withTrailer = false;
        foreach (string option in options)
        {
            if (option == "trailer")
                withTrailer = true;
            else if (!float.TryParse(option, NumberStyles.Float, CultureInfo.InvariantCulture, out given))
                return false;
        }
        seconds = given;
        trailer = withTrailer;
        return true;
    }

    static void LayoutLevel()
    {
        new GameObject("car") { tag = "car" }.AddComponent<Car>();
        new GameObject("direksiyon") { tag = "cam" }.AddComponent<Direksiyon>();
        new GameObject("Connect Pad").AddComponent<GUITexture>();
        if (trailer)
            new GameObject("trailer") { tag = "trailer" };
        GameObject scripts = new GameObject("game");
        game level = scripts.AddComponent<game>();
        level.timeLeft = seconds;
        Fill(level, scripts.AddComponent<oyundur>(), scripts.AddComponent<Reklam>());
    }

    static void LayoutMenu()
    {
        GameObject menu = new GameObject("menu");
        Fill(menu.AddComponent<levelmenu>(), menu.AddComponent<levelmenu2>());
    }

    // Fills every public GameObject and Texture2D field as the Inspector would, with an object
    // named after the field; the same name is the same object.
    static void Fill(params MonoBehaviour[] scripts)
    {
        var made = new Dictionary<string, Object>();
        foreach (MonoBehaviour script in scripts)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!made.TryGetValue(field.Name, out Object value))
                {
                    if (field.FieldType == typeof(GameObject))
                    {
                        GameObject go = new GameObject(field.Name);
                        go.SetActive(controls.Contains(field.Name) || field.Name.StartsWith("kilit"));
                        value = go;
                    }
                    else if (field.FieldType == typeof(Texture2D))
                    {
                        value = new Texture2D { name = field.Name };
                    }
                    else
                    {
                        continue;
                    }
                    made[field.Name] = value;
                }
                field.SetValue(script, value);
            }
        }
    }

    static string Describe()
    {
        GameObject pad = GameObject.Find("Connect Pad");
        return "scene: " + Application.loadedLevelName
            + "\nhud: " + string.Join(", ", Player.labels.Select(label => label.style + " \"" + label.text + "\""))
            + "\nconnect pad: " + (pad ? pad.GetComponent<GUITexture>().texture?.name : "none")
            + "\nactive: " + string.Join(", ", Object.FindObjectsOfType<GameObject>().Select(go => go.name))
            + "\nprefs: " + string.Join(", ", PlayerPrefs.all.Select(pref => pref.Key + "=" + pref.Value));
    }
}
