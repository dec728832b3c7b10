/*
 * Collects notification strings in a readable list, with ResetStrings to reset them.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface INotificationManager
    {
        void AddNotification(string notification);
        List<string> Notifications { get; }
        void ResetStrings();
    }
}
