/*
 * Default inputs for a rectangle macro: a width, a height and four separate radius values, Rad1 to
 * Rad4, all doubles with public setters.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class RectangleMacroValues
    {
        public PersistentValue<double> Width { get; set; }
        public PersistentValue<double> Height { get; set; }
        public PersistentValue<double> Rad1 { get; set; }
        public PersistentValue<double> Rad2 { get; set; }
        public PersistentValue<double> Rad3 { get; set; }
        public PersistentValue<double> Rad4 { get; set; }
    }
}
