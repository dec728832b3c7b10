/*
 * Default inputs for a polygon macro: an integer corner count, a diameter and a corner radius.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class PolygonMacroValues
    {
        public PersistentValue<int> Corners { get; set; }
        public PersistentValue<double> Diameter { get; set; }
        public PersistentValue<double> CornerRadius { get; set; }
    }
}
