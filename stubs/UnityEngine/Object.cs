// Stand-in for the Unity engine's UnityEngine.Object and Texture2D: a loaded asset known by its
// name. There is no renderer, so a texture holds no pixels here.
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Texture2D : Object
    {
    }
}
