// Stand-in for the Unity engine's immediate-mode GUI. There is no renderer: GUI keeps what it drew
// last (rect and texture) for a host or a test to read. A button is clicked when the mouse was
// released on it this frame: the host sets mouseUpPosition (GUI coordinates, y from the top).
namespace UnityEngine
{
    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static Rect lastRect;
        public static Texture2D lastTexture;
        public static Vector2? mouseUpPosition;

        public static bool Button(Rect position, Texture2D image, GUIStyle style)
        {
            DrawTexture(position, image, ScaleMode.ScaleToFit);
            return mouseUpPosition is Vector2 up && up.x >= position.x && up.x <= position.x + position.width &&
                   up.y >= position.y && up.y <= position.y + position.height;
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
