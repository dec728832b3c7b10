/*
 * Holds one generation's status, NC code comment and message string, and passes localized
 * notifications to the notification manager; asking for the profiling position validator or the
 * expected profiling time throws NotSupportedException.
 */
using System;
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.Localization;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Core.Programs
{
    /// <summary>
    /// The status of one program's generation: the builders of 027 add their localized notifications to it.
    /// </summary>
    public class ProgramStatus : IProgramStatus
    {
        public ProgramStatus(ILocalizer localizer, INotificationManager notificationManager)
        {
            Localizer = localizer;
            NotificationManager = notificationManager;
        }

        public ProgramStatusEnum Status { get; set; }
        public string NcCodeComment { get; set; }
        public INotificationManager NotificationManager { get; }
        public string LocalizedMsgString { get; set; }
        public ILocalizer Localizer { get; }
        public IProfilingPositionValidator ProfilingPositionValidator => throw new NotSupportedException("No job of this program validates the profiling position.");

        /// <summary>
        /// The message is localized before it reaches the manager, so the manager only ever
        /// receives translated text.
        /// </summary>
        public void AddNotificationWithLocalizer(string message) => NotificationManager.AddNotification(Localizer.Localize(message));

        /// <summary>
        /// Clears the manager's strings and both text properties but leaves Status unchanged.
        /// </summary>
        public void ResetStrings()
        {
            NotificationManager.ResetStrings();
            NcCodeComment = null;
            LocalizedMsgString = null;
        }

        public void AddExpectedProfilingTimeMessage(IProgramCurveData programCurve) => throw new NotSupportedException("No job of this program asks for the profiling time.");
    }
}
