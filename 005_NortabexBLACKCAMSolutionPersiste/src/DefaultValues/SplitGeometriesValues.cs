/*
 * Holds seven persistent defaults for splitting geometry: two flags, three integers including a
 * type selector, and two doubles limiting line length and segment height.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class SplitGeometriesValues
    {
        public PersistentValue<bool> IsSplitEvery { get; set; }
        public PersistentValue<bool> IsReplaceByLines { get; set; }
        public PersistentValue<int> Type { get; set; }
        public PersistentValue<double> MaxLineLength { get; set; }
        public PersistentValue<double> MaxSegmentHeight { get; set; }
        public PersistentValue<int> NumberOfSplits { get; set; }
        public PersistentValue<int> NumberOfElements { get; set; }
    }
}
