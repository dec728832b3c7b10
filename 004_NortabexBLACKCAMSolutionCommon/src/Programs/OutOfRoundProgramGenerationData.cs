/*
 * Holds the settings for out-of-round program generation as an immutable object behind
 * IOutOfRoundProgramGenerationData. The constructor takes one argument for each property, in the
 * same order as the interface declares them. Every property has only a getter, so values are fixed
 * once the object is built. Code that needs different settings must create a new instance.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    using Nortabex.Annotations;
    using Enums;
    using ToolCollection.TCGrinding.Tools.GrindingWheel;



    /// <summary>
    /// Matches the shape of the class: every property below is get-only and assigned only in the
    /// constructor.
    /// </summary>
    [Immutable]
    public class OutOfRoundProgramGenerationData : IOutOfRoundProgramGenerationData
    {
        /// <summary>
        /// Each argument is stored directly in the property of the same name. Nothing is checked
        /// here, so a null programName or grindingWheel, a zero or negative speed or diameter, and
        /// similar values are all kept as given.
        /// </summary>
        public OutOfRoundProgramGenerationData(
            bool isExternalGrinding,
            string programName,
            double rotationsPerMinute,
            bool rotationDirectionCcw,
            ConstFeed constantFeedType,
            double wheelDiameter,
            bool isGrindingBehindCenterLine,
            bool isToolOffset,
            double liftValue,
            bool sharpEdges,
            bool isCalculateMinWheelDiameter,
            double maximumFormDeviation,
            bool isCenterHeightErrorCorrection,
            bool isIgnoreInnerCorners,
            GrindingWheel grindingWheel)
        {
            this.IsExternalGrinding = isExternalGrinding;
            this.ProgramName = programName;
            this.RotationsPerMinute = rotationsPerMinute;
            this.RotationDirectionCcw = rotationDirectionCcw;
            this.ConstantFeedType = constantFeedType;
            this.WheelDiameter = wheelDiameter;
            this.IsGrindingBehindCenterLine = isGrindingBehindCenterLine;
            this.IsToolOffset = isToolOffset;
            this.LiftValue = liftValue;
            this.SharpEdges = sharpEdges;
            this.IsCalculateMinWheelDiameter = isCalculateMinWheelDiameter;
            this.MaximumFormDeviation = maximumFormDeviation;
            this.IsCenterHeightErrorCorrection = isCenterHeightErrorCorrection;
            this.IsIgnoreInnerCorners = isIgnoreInnerCorners;
            this.GrindingWheel = grindingWheel;
        }



        /// <summary>
        /// Get-only auto-properties, so none of them can change after construction.
        /// </summary>
        public bool IsExternalGrinding { get; }

        public string ProgramName { get; }

        public double RotationsPerMinute { get; }

        public bool RotationDirectionCcw { get; }

        public ConstFeed ConstantFeedType { get; }

        public double WheelDiameter { get; }

        public bool IsGrindingBehindCenterLine { get; }

        public bool IsToolOffset { get; }

        public double LiftValue { get; }

        public bool SharpEdges { get; }

        public bool IsCalculateMinWheelDiameter { get; }

        public double MaximumFormDeviation { get; }

        public bool IsCenterHeightErrorCorrection { get; }

        public bool IsIgnoreInnerCorners { get; }

        public GrindingWheel GrindingWheel { get; }
    }
}
