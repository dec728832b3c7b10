/*
 * Contour offset settings: a flag for keeping the raw contour and the offset amount.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class OffsetContourValues
    {
        public PersistentValue<bool> IsKeepRawContour { get; set; }
        public PersistentValue<double> ContourOffset { get; set; }
    }
}
