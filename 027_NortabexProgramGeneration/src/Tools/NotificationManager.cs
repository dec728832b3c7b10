/*
 * Collects notification strings without duplicates; the constructor starts an empty list, and
 * every reset replaces it with a new empty one.
 */
using System.Collections.Generic;
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.ProgramGeneration.Tools
{
    public class NotificationManager : INotificationManager
    {
        public NotificationManager()
        {
            ResetStrings();
        }

        public List<string> Notifications { get; private set; }

        public void AddNotification(string notification)
        {
            // An exact repeat of a stored string is ignored.
            if(!Notifications.Contains(notification))
                Notifications.Add(notification);
        }

        public void ResetStrings()
        {
            Notifications = new List<string>();
        }
    }
}
