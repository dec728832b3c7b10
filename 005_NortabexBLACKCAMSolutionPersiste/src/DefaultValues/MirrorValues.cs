/*
 * Mirror settings: a flag for keeping geometries, an integer axis selection and an angle.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class MirrorValues
    {
        public PersistentValue<bool> IsKeepGeometries { get; set; }
        public PersistentValue<int> Axis { get; set; }
        public PersistentValue<double> Angle { get; set; }
    }
}
