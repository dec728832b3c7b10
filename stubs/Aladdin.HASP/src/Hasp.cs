// Stand-in for the Sentinel HASP runtime, an outside library that no registry serves here. The
// dongle is a device: this stand-in finds none, so no feature logs in and there is no dongle id.
namespace Aladdin.HASP
{
    public static class Hasp
    {
        /// <summary>Logs in to the feature on the dongle; false when no dongle enables it.</summary>
        public static bool Login(int feature) => false;

        /// <summary>The id of the dongle; null when there is none.</summary>
        public static string GetId() => null;
    }
}
