/*
 * Shows a twelve-frame loading animation through static state. Init loads the frames once, centres
 * a 64-pixel square and restarts from frame 0. Update advances one frame per twelfth of a second,
 * and Draw renders the current frame until StopSpinner is called.
 */
using System.Globalization;
using UnityEngine;

namespace ValleRa
{
    public class Spinner
    {
        private const float AnimationDelay = 1.0f/12.0f; // 12 FPS

        private static int spinnerFrame;
        private static Rect spinnerRect;
        private static Texture2D[] spinnerTextures;

        private static bool spinnerOnScreen = false;
        private static float m_Timer = 0;

        public static void Init()
        {
            if (spinnerTextures == null)
            {
                spinnerTextures = new Texture2D[12];
                for (int i = 0; i < 12; i++) spinnerTextures[i] = (Texture2D) Resources.Load("spinner" + i.ToString(CultureInfo.InvariantCulture));
            }

            float spinnerSize = 64.0f;
            float posX = Screen.width / 2.0f;
            float posY = Screen.height / 2.0f;

            // The rectangle is recomputed on every Init, so a repeat call recentres it. On a 1920
            // by 1080 screen it starts at (928, 508).
            spinnerRect = new Rect(posX - spinnerSize / 2.0f, posY - spinnerSize / 2.0f, spinnerSize, spinnerSize);

            if (spinnerTextures != null)
            {
                spinnerFrame = 0;
                m_Timer = 0;

                spinnerOnScreen = true;
            }
        }

        public static void StopSpinner()
        {
            spinnerOnScreen = false;
        }

        public static void Update()
        {
            if (spinnerOnScreen)
            {
                // Capping the time step at one frame interval means a long hitch advances the
                // animation by at most one frame.
                var deltaTime = Time.deltaTime > AnimationDelay ? AnimationDelay : Time.deltaTime;
                m_Timer += deltaTime;
                if (m_Timer > AnimationDelay)
                {
                    m_Timer -= AnimationDelay;
                    spinnerFrame++;
                    if (spinnerFrame >= 12) spinnerFrame = 0;
                }
            }
        }

        public static void Draw()
        {
            if (spinnerOnScreen)
                GUI.DrawTexture(spinnerRect, spinnerTextures[spinnerFrame], ScaleMode.ScaleToFit);
        }

    }
}
