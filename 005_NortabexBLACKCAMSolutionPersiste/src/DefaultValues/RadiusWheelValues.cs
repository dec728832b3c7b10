/*
 * Extends WheelValues with a base angle, left and right angles, a radius and its position, and an
 * integer dressing position.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class RadiusWheelValues : WheelValues
    {
        public PersistentValue<double> Angle { get; set; }
        public PersistentValue<double> AngleLeft { get; set; }
        public PersistentValue<double> Radius { get; set; }
        public PersistentValue<double> AngleRight { get; set; }
        public PersistentValue<double> RadiusPosition { get; set; }
        public PersistentValue<int> DressingPosition { get; set; }
    }
}
