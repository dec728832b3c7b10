/*
 * Extends WheelValues with an angle, an integer edge selection, a bevel and an integer dressing
 * position.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ProfileWheelValues : WheelValues
    {
        public PersistentValue<double> Angle { get; set; }
        public PersistentValue<int> Edge { get; set; }
        public PersistentValue<double> Bevel { get; set; }
        public PersistentValue<int> DressingPosition { get; set; }
    }
}
