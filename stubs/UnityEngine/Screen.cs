// Stand-in for the Unity engine's UnityEngine.Screen: the screen size in pixels, which the host
// sets.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width;
        public static int height;
    }
}
