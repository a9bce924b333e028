// Stand-in for the Unity engine (UnityEngine), which can't be had here: the immediate-mode GUI
// and textures, without rendering. A drawn label is kept in Player.labels for the frame.
namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin { get; set; }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Player.labels.Add((text, style.name));
        }
    }

    public class GUISkin : Object
    {
    }

    public class GUIStyle
    {
        public string name { get; set; }

        // A style named in the skin.
        public static implicit operator GUIStyle(string name)
        {
            return new GUIStyle { name = name };
        }
    }

    // Where a label would be drawn; nothing is drawn here, so nothing reads it.
    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public struct RaycastHit
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
    }
}
