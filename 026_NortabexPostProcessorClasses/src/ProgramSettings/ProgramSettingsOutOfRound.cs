/*
 * Immutable settings for an out-of-round program. Name, digit count and dressing direction go to
 * the base. Grinding side, rotation direction, speed, sharp edges, offset correction, feed type,
 * behind-center and wheel diameter are stored here as passed.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;

namespace Nortabex.PostProcessor.Classes.ProgramSettings
{
    public class ProgramSettingsOutOfRound : ProgramSettings
    {
        /// <summary>
        /// Arguments are copied with no range checks, so a zero or negative rpm or wheel diameter
        /// is kept as given.
        /// </summary>
        public ProgramSettingsOutOfRound(string programName, int numberOfDigits, bool externalGrinding, bool rotationDirectionCcw, double rpm, bool sharpEdges, bool toolOffsetCorrection,
            ConstFeed feedType, bool behindCenter, double wheelDiameter, DressingDirection dressingDirection)
            : base(programName, numberOfDigits, dressingDirection)
        {
            ExternalGrinding = externalGrinding;
            RotationDirectionCcw = rotationDirectionCcw;
            Rpm = rpm;
            SharpEdges = sharpEdges;
            ToolOffsetCorrection = toolOffsetCorrection;
            FeedType = feedType;
            BehindCenter = behindCenter;
            WheelDiameter = wheelDiameter;
        }

        public bool ExternalGrinding { get; }

        public bool RotationDirectionCcw { get; }

        public double Rpm { get; }

        public bool ToolOffsetCorrection { get; }

        public ConstFeed FeedType { get; }

        public bool BehindCenter { get; }

        public double WheelDiameter { get; }

        public bool SharpEdges { get; }
    }
}
