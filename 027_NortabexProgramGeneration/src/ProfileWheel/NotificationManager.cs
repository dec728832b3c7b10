/*
 * Keeps notification strings in a list; ResetStrings swaps in a new empty list rather than
 * clearing the old one.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
	public class NotificationManager : INotificationManager
	{
		public List<string> Notifications { get; private set; }

		public NotificationManager()
		{
			// Creates the list so that AddNotification never meets a null list.
			ResetStrings();
		}

		#region INotificationManager Members

		public void AddNotification(string notification)
		{
			Notifications.Add(notification);
		}

		public void ResetStrings()
		{
			Notifications = new List<string>();
		}

		#endregion
	}
}
