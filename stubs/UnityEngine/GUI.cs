// Stand-in for the Unity engine's immediate-mode GUI. There is no renderer: GUI keeps what it drew
// last (rect and texture) for a host or a test to read, and a GUI button is never clicked here
// (clicks reach the code through Input).
namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static Rect lastRect;
        public static Texture2D lastTexture;

        public static bool Button(Rect position, Texture2D image, GUIStyle style)
        {
            DrawTexture(position, image, ScaleMode.ScaleToFit);
            return false;
        }

        public static void DrawTexture(Rect position, Texture2D image, ScaleMode scaleMode)
        {
            lastRect = position;
            lastTexture = image;
        }
    }

    public class GUISkin
    {
        public GUIStyle button = new GUIStyle();
    }

    public class GUIStyle
    {
    }
}
