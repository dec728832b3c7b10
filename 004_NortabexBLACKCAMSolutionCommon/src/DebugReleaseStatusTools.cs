using System.Windows;

namespace Nortabex.BLACKCAMSolution.Common
{
	public static class DebugReleaseStatusTools
	{
		
		public static bool IsDebug =>
#if DEBUG
				true;
#else
				false;
#endif

		public static Visibility DebugVisibility => IsDebug ? Visibility.Visible : Visibility.Collapsed;

	}
}
