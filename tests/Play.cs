using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    // A fresh run of the game: no saved progress and no level started yet, then the commands.
    public static void Fresh(params string[] commands)
    {
        PlayerPrefs.DeleteAll();
        Reklam.reklamSayaci = 0;
        Then(commands);
    }

    public static void Then(params string[] commands)
    {
        foreach (string command in commands)
            Example.Execute(command);
    }

    public static bool Active(string name)
    {
        return GameObject.Find(name) != null;
    }

    public static game Level => Object.FindObjectsOfType<game>().Single();

    public static string Label(string style)
    {
        return Player.labels.Single(label => label.style == style).text;
    }
}
