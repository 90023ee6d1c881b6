// Stand-in for the Unity engine's UnityEngine.Application: the device's network reachability,
// which the host sets.
namespace UnityEngine
{
    public static class Application
    {
        public static NetworkReachability internetReachability;
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }
}
