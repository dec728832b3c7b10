/*
 * Extends WheelValues, which supplies diameter and width, with InternalExternal, Edge,
 * ReferenceDiameter, Pitch and DressingPosition; the three selectors are ints.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ThreadWheelValues : WheelValues
    {
        public PersistentValue<int> InternalExternal { get; set; }
        public PersistentValue<int> Edge { get; set; }
        public PersistentValue<double> ReferenceDiameter { get; set; }
        public PersistentValue<double> Pitch { get; set; }
        public PersistentValue<int> DressingPosition { get; set; }
    }
}
