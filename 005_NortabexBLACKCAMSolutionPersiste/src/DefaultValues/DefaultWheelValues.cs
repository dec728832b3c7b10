/*
 * Extends WheelValues with an angle, a radius and a height for each of the left and right sides,
 * and an integer dressing position.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class DefaultWheelValues : WheelValues
    {
        public PersistentValue<double> Angle { get; set; }
        public PersistentValue<double> LeftRadius { get; set; }
        public PersistentValue<double> LeftHeight { get; set; }
        public PersistentValue<double> RightRadius { get; set; }
        public PersistentValue<double> RightHeight { get; set; }
        public PersistentValue<int> DressingPosition { get; set; }
    }
}
