// Stand-in for the Unity engine's ads service: it is not rebuilt and no ad loads here, so no ad is
// ready unless a test sets one.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        internal static bool ready;
        public static bool isReady() => ready;
    }
}
