// Stand-in for the Unity engine's UnityEngine.Resources: loads an asset from the Resources folder
// beside the program, as Unity loads it from the project's Resources folders.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// The texture Resources/path.png, or null when there is no such file.
        /// </summary>
        public static Object Load(string path)
        {
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")))
            {
                return null;
            }
            return new Texture2D { name = path };
        }
    }
}
