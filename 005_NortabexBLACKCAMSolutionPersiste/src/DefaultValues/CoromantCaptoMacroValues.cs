/*
 * Default inputs for a macro shape: four integer settings (norm, size, external, corners) and four
 * doubles (diameter, area width, area angle, eccentricity), each held as a PersistentValue with a
 * public setter.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class CoromantCaptoMacroValues
    {
        public PersistentValue<int> Norm { get; set; }
        public PersistentValue<int> Size { get; set; }
        public PersistentValue<int> External { get; set; }
        public PersistentValue<int> Corners { get; set; }
        public PersistentValue<double> Diameter { get; set; }
        public PersistentValue<double> AreaWidth { get; set; }
        public PersistentValue<double> AreaAngle { get; set; }
        public PersistentValue<double> Eccentricity { get; set; }
    }
}
