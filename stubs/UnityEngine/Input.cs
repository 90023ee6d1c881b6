// Stand-in for the Unity engine's UnityEngine.Input: the touches and the mouse of the current
// frame, which the host sets.
namespace UnityEngine
{
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static Vector2 mousePosition;
        public static bool[] mouseButtons = new bool[3];

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static bool GetMouseButton(int button)
        {
            return mouseButtons[button];
        }
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum TouchPhase
    {
        Began,
        Ended
    }
}
