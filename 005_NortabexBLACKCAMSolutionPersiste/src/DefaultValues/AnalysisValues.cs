/*
 * Base settings for the analysis value classes: an auto-range flag, a super-elevation, minimum and
 * maximum values and two text fields, each held as a PersistentValue. The class is abstract, so
 * only subclasses such as EccentricAnalysisValues are created.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public abstract class AnalysisValues
    {
        public PersistentValue<bool> IsAutoRange { get; set; }
        public PersistentValue<double> SuperElevation { get; set; }
        public PersistentValue<double> Minimum { get; set; }
        public PersistentValue<double> Maximum { get; set; }
        public PersistentValue<string> Remark { get; set; }
        public PersistentValue<string> Controller { get; set; }
    }
}
