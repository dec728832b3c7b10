/*
 * Extends AnalysisValues with wheel diameter, reference diameter and pitch, each a persistent
 * double that starts null.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ThreadAnalysisValues : AnalysisValues
    {
        public PersistentValue<double> WheelDiameter { get; set; }
        public PersistentValue<double> ReferenceDiameter { get; set; }
        public PersistentValue<double> Pitch { get; set; }
    }
}
