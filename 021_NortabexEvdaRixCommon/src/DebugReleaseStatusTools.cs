using System.Windows;

namespace Nortabex.EvdaRix.Common
{
    public static class DebugReleaseStatusTools
    {
        public static bool IsDebug
        {
            get
            {
#if DEBUG
                return true;
#else
                return false;
#endif
            }
        }
        
        public static Visibility DebugVisibility
        {
            get
            {
                if (IsDebug)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
    }
}
