/*
 * Out-of-round technology settings: flags for tool offset, grinding behind the center line, center
 * height correction, ignoring inner corners, minimum wheel diameter calculation and sharp edges,
 * doubles for wheel diameter, revolutions per minute, lift and maximum deviation, and a program
 * name.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class OutOfRoundTechnologyValues
    {
        public PersistentValue<bool> IsToolOffset { get; set; }
        public PersistentValue<bool> IsGrindBehindCenterLine { get; set; }
        public PersistentValue<bool> IsCenterHeightCorrection { get; set; }
        public PersistentValue<bool> IsIgnoreInnerCorners { get; set; }
        public PersistentValue<bool> IsCalculateMinimumWheelDiameter { get; set; }
        /// <summary>
        /// Feed is an integer selection here, while the profile wheel technology classes hold Feed
        /// as a double.
        /// </summary>
        public PersistentValue<int> Feed { get; set; }
        public PersistentValue<int> RotationDirection { get; set; }
        public PersistentValue<bool> SharpEdges { get; set; }
        public PersistentValue<double> WheelDiameter { get; set; }
        public PersistentValue<double> RevolutionsPerMinute { get; set; }
        public PersistentValue<double> Lift { get; set; }
        public PersistentValue<double> MaxDeviation { get; set; }
        public PersistentValue<string> ProgramName { get; set; }
    }
}
