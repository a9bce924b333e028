// Stand-in for the Unity engine (UnityEngine), which can't be had here: scene loading from the
// build settings that the example registers with Player.AddScene.
namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel { get; private set; }

        public static string loadedLevelName => Player.scenes[loadedLevel].name;

        public static int levelCount => Player.scenes.Count;

        // Empties the scene of every object and lays out scene index from the build settings.
        public static void LoadLevel(int index)
        {
            foreach (GameObject go in Player.objects.ToArray())
                Object.Destroy(go);
            loadedLevel = index;
            Player.scenes[index].layout();
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;

        // The frame's seconds times timeScale.
        public static float deltaTime { get; internal set; }
    }
}
