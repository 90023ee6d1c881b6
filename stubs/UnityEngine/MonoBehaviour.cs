// Stand-in for the Unity engine's UnityEngine.MonoBehaviour: a plain base. Unity would create the
// behaviour and call its Start, Update, OnGUI and OnApplicationQuit; here the host does.
namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
    }
}
