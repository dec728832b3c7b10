/*
 * Out-of-round analysis settings on top of the eccentric behind-center base: an internal/external
 * selection, a best-fit flag, center height error, X offset, X and Y displacement and rotation.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class OutOfRoundAnalysisValues : EccentricBehindCenterAnalysisValues
    {
        public PersistentValue<int> InternalExternal { get; set; }
        public PersistentValue<bool> IsBestFit { get; set; }
        /// <summary>
        /// WheelDiameterToolOffset and WheelDiameter are two separate stored settings.
        /// </summary>
        public PersistentValue<double> WheelDiameterToolOffset { get; set; }
        public PersistentValue<double> WheelDiameter { get; set; }
        public PersistentValue<double> CenterHeightError { get; set; }
        public PersistentValue<double> XOffset { get; set; }
        public PersistentValue<double> DisplacementX { get; set; }
        public PersistentValue<double> DisplacementY { get; set; }
        public PersistentValue<double> Rotation { get; set; }
    }
}
