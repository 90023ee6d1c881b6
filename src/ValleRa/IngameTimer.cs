using UnityEngine;

namespace ValleRa
{
    public static class IngameTimer
    {
        /// <summary>
        /// The speed menu buttons fly at, in layout units (of 480 by 320) per second.
        /// </summary>
        public const float ButtonBackSpeed = 800f;

        public static bool isPaused;

        /// <summary>
        /// The frame's seconds for screen animation.
        /// </summary>
        public static float RateScreenDelta()
        {
            return Time.deltaTime;
        }
    }
}
