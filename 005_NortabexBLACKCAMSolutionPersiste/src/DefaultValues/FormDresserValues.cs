/*
 * Extends the base dresser angle, width and orientation with left and right radii, a flat width,
 * and left and right angles.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class FormDresserValues : DresserValues
    {
        public PersistentValue<double> RadiusLeft { get; set; }
        public PersistentValue<double> RadiusRight { get; set; }
        public PersistentValue<double> FlatWidth { get; set; }
        public PersistentValue<double> AngleLeft { get; set; }
        public PersistentValue<double> AngleRight { get; set; }
    }
}
