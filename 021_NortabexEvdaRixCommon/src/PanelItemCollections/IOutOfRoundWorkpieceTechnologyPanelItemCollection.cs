using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common.PanelItemCollections
{
    /// <summary>
    /// Extends the <see cref="IWorkpieceTechnologyPanelItemCollection"/> by additional <see cref="IPanelItem"/>s to calculate out-of-round workpieces.
    /// </summary>
    public interface IOutOfRoundWorkpieceTechnologyPanelItemCollection : IWorkpieceTechnologyPanelItemCollection
    {
        /// <summary>
        /// Flag to describe whether we grind behind the center line or not.
        /// </summary>
        IBinaryPanelItem IsGrindingBehindCenterLine { get; }

        /// <summary>
        /// Direction in which the workpiece is rotated.
        /// </summary>
        ILabeledListPanelItem<Enums.RotationDirection> RotationDirection { get; }

        /// <summary>
        /// The maximum form difference tolerance.
        /// </summary>
        INumericPanelItem MaximumFormDeviation { get; }

        /// <summary>
        /// Flag to indicate whether we want to calculate the minimum allowable wheel diameter
        /// or not.
        /// </summary>
        IBinaryPanelItem IsCalculateMinWheelDiameter { get; }

        /// <summary>
        /// Flag to indicate whether we don't care about grinding the smallest inner corners.
        /// </summary>
        IBinaryPanelItem IsIgnoreInnerCorners { get; }

        /// <summary>
        /// Flag to indicate whether the center height error correction is enabled.
        /// </summary>
        IBinaryPanelItem IsCenterHeightErrorCorrection { get; }

        /// <summary>
        /// Indicates the lift value.
        /// </summary>
        INumericPanelItem LiftValue { get; }

        /// <summary>
        /// This indicates whether the profile which is generated does have sharp edges or not.
        /// </summary>
        IBinaryPanelItem SharpEdges { get; }

        /// <summary>
        /// This flag indicates whether the usage of a tool offset is desired (true) or 
        /// whether the tool's original (real) diameter is to be used for the grinding (false).
        /// </summary>
        IBinaryPanelItem IsToolOffset { get; }

        /// <summary>
        /// The kind of feed for the program.
        /// </summary>
        ILabeledListPanelItem<Enums.ConstFeed> FeedType { get; }

        /// <summary>
        /// Maximum rotations per minute of the workpiece.
        /// </summary>
        INumericPanelItem RotationsPerMinute { get; }
    }
}
