// Stand-in for the Unity engine's value types Rect, Vector2, TextAnchor and ScaleMode.
namespace UnityEngine
{
    /// <summary>
    /// Field-only types; Unity's Rect and Vector2 carry more members, and its ScaleMode more
    /// values.
    /// </summary>
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public enum ScaleMode
    {
        ScaleToFit
    }
}
