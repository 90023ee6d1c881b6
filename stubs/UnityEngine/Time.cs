// Stand-in for the Unity engine's UnityEngine.Time: the engine's clock and frame counter. Nothing
// here advances by itself; the host (the example or a test) sets the values that Unity would feed
// each frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float realtimeSinceStartup;
        public static float deltaTime;
        public static int frameCount;
    }
}
