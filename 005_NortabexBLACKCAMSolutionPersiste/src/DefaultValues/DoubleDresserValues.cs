/*
 * Dresser settings with an integer orientation, then two numbered sets of angle, width, front
 * angle and radius, one set ending in 1 and one in 2.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class DoubleDresserValues
    {
        public PersistentValue<int> Orientation { get; set; }
        public PersistentValue<double> Angle1 { get; set; }
        public PersistentValue<double> Width1 { get; set; }
        public PersistentValue<double> AngleFront1 { get; set; }
        public PersistentValue<double> Radius1 { get; set; }
        public PersistentValue<double> Angle2 { get; set; }
        public PersistentValue<double> Width2 { get; set; }
        public PersistentValue<double> AngleFront2 { get; set; }
        public PersistentValue<double> Radius2 { get; set; }
        /// <summary>
        /// OffsetX and OffsetZ are single values for the whole dresser and are not repeated per
        /// numbered set.
        /// </summary>
        public PersistentValue<double> OffsetX { get; set; }
        public PersistentValue<double> OffsetZ { get; set; }
    }
}
