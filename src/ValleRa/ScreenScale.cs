using UnityEngine;

namespace ValleRa
{
    /// <summary>
    /// From the 480 by 320 layout to the screen's pixels.
    /// </summary>
    public static class ScreenScale
    {
        public static float RelativeX(float x)
        {
            return x * Screen.width / 480f;
        }

        public static float RelativeY(float y)
        {
            return y * Screen.height / 320f;
        }
    }
}
