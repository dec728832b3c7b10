/*
 * Numerical analysis settings on top of the eccentric behind-center base, adding an integer
 * NominalActual selection, wheel diameter, CAngle, an integer Gauss value, tolerance and rotation.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class NumericalAnalysisValues : EccentricBehindCenterAnalysisValues
    {
        public PersistentValue<int> NominalActual { get; set; }
        public PersistentValue<double> WheelDiameter { get; set; }
        public PersistentValue<double> CAngle { get; set; }
        public PersistentValue<int> Gauss { get; set; }
        public PersistentValue<double> Tolerance { get; set; }
        public PersistentValue<double> Rotation { get; set; }
        /// <summary>
        /// Filename is the only string value this class adds; the others are numbers.
        /// </summary>
        public PersistentValue<string> Filename { get; set; }
    }
}
