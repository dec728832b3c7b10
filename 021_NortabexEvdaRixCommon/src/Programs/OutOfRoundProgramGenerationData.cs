using Nortabex.Annotations;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.ToolCollection.TCGrinding.Tools.GrindingWheel;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data structure that passes the input of the update/generate program dialogue with
    /// all additional necessary values of an active graph to the program generation method.
    /// </summary>
    [Immutable]
    public class OutOfRoundProgramGenerationData : IOutOfRoundProgramGenerationData
    {
        /// <summary>
        /// All inputs are stored unchanged and none are checked. Units and ranges, such as a
        /// positive wheel diameter or a non-negative deviation, are whatever the caller supplies.
        /// The class is marked immutable, but the grinding wheel is held by reference, so its own
        /// state is not frozen here.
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
            IsExternalGrinding = isExternalGrinding;
            ProgramName = programName;
            RotationsPerMinute = rotationsPerMinute;
            RotationDirectionCcw = rotationDirectionCcw;
            ConstantFeedType = constantFeedType;
            WheelDiameter = wheelDiameter;
            IsGrindingBehindCenterLine = isGrindingBehindCenterLine;
            IsToolOffset = isToolOffset;
            LiftValue = liftValue;
            SharpEdges = sharpEdges;
            IsCalculateMinWheelDiameter = isCalculateMinWheelDiameter;
            MaximumFormDeviation = maximumFormDeviation;
            IsCenterHeightErrorCorrection = isCenterHeightErrorCorrection;
            IsIgnoreInnerCorners = isIgnoreInnerCorners;
            GrindingWheel = grindingWheel;
        }

        /// <summary>
        /// When true grinding from the outside is assumed, inner grinding is assumed otherwise.
        /// </summary>
        public bool IsExternalGrinding { get; }
        /// <summary>
        /// The name of the program to be generated or updated.
        /// </summary>
        public string ProgramName { get; }

        /// <summary>
        /// The rotation velocity of the grinding wheel in rotations per minute.
        /// </summary>
        public double RotationsPerMinute { get; }

        /// <summary>
        /// When true the grinding wheel rotations is considered counter-clockwise (ccw) wise,
        /// clockwise (cw) is assumed otherwise.
        /// </summary>
        public bool RotationDirectionCcw { get; }

        /// <summary>
        /// Selects which feed quantity is kept constant during generation.
        /// </summary>
        public ConstFeed ConstantFeedType { get; }

        /// <summary>
        /// The wheel diameter, stored separately from the GrindingWheel object. Nothing here keeps
        /// the two consistent.
        /// </summary>
        public double WheelDiameter { get; }

        /// <summary>
        /// When true grinding behind the center height of the compound slide is considered.
        /// </summary>
        public bool IsGrindingBehindCenterLine { get; }

        /// <summary>
        /// When true material compensation is considered.
        /// </summary>
        public bool IsToolOffset { get; }
        /// <summary>
        /// The lift amount passed to program generation, in the caller's length unit.
        /// </summary>
        public double LiftValue { get; }

        /// <summary>
        /// Specifies if sharp edges should be created NC-code wise.
        /// </summary>
        public bool SharpEdges { get; }

        /// <summary>
        /// Specifies if the minimal radius of the grinding wheel should be checked and specified whether
        /// the radius is confined to this minimal value.
        /// </summary>
        public bool IsCalculateMinWheelDiameter { get; }
        /// <summary>
        /// The largest form deviation allowed, passed on to program generation.
        /// </summary>
        public double MaximumFormDeviation { get; }

        /// <summary>
        /// Specifies if the height of the grinding wheel center error should be considered.
        /// </summary>
        public bool IsCenterHeightErrorCorrection { get; }

        /// <summary>
        /// Specifies wether to ignore inner corners which are round.
        /// </summary>
        public bool IsIgnoreInnerCorners { get; }

        /// <summary>
        /// The wheel object taken from the tool collection, held by reference.
        /// </summary>
        public GrindingWheel GrindingWheel { get; }

    }
}
