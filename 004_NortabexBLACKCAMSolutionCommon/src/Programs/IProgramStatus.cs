using Nortabex.Localization;
using Nortabex.ProgramGeneration.Common.Data;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    /// <summary>
    /// The status of the current program.
    /// </summary>
    public enum ProgramStatusEnum
    {
        /// <summary>
        /// Program generation running without problems. There were no error messages.
        /// </summary>
        Running,

        /// <summary>
        /// Program generation running with warnings. There were some exceptions that does not affect the functionality of the program.
        /// </summary>
        Warning,

        /// <summary>
        /// Program generation running without final result and with error messages.
        /// </summary>
        Error,
    }

    /// <summary>
    /// Provides member and function for logging the current program.
    /// </summary>
    public interface IProgramStatus
    {
        /// <summary>
        /// Gets or sets the programs status.
        /// </summary>
        ProgramStatusEnum Status { get; set; }

        /// <summary>
        /// Gets or sets the status message of the current program.
        /// </summary>
        string NcCodeComment { get; set; }

        /// <summary>
        /// Gets the container for all program status messages with a status type.
        /// </summary>
        INotificationManager NotificationManager { get; }

        /// <summary>
        /// Creates a message string and adds it to the <see cref="NotificationManager"/>.
        /// </summary>
        /// <param name="message">The message.</param>
        void AddNotificationWithLocalizer(string message);

        /// <summary>
        /// Gets or sets the named message.
        /// </summary>
        string LocalizedMsgString { get; set; }

        /// <summary>
        /// Resets the strings.
        /// </summary>
        void ResetStrings();

        /// <summary>
        /// Gets the localizer used for the messages in the program generation.
        /// </summary>
        ILocalizer Localizer { get; }

        /// <summary>
        /// Analyses the profile curves and adds a message about the expected profiling time.
        /// </summary>
        /// <param name="programCurve">The program curve.</param>
        void AddExpectedProfilingTimeMessage(IProgramCurveData programCurve);

        /// <summary>
        /// Gets the profiling position validator.
        /// </summary>
        IProfilingPositionValidator ProfilingPositionValidator { get; }
    }
}
