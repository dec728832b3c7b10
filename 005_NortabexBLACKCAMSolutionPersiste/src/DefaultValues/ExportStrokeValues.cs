/*
 * Stroke export settings: a cartesian flag, a flag named IsRegAngles, an integer number of points,
 * and limits for maximum line length and maximum segment height.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ExportStrokeValues
    {
        public PersistentValue<bool> IsCartesian { get; set; }
        public PersistentValue<bool> IsRegAngles { get; set; }
        public PersistentValue<int> NumberOfPoints { get; set; }
        public PersistentValue<double> MaxLineLength { get; set; }
        public PersistentValue<double> MaxSegmentHeight { get; set; }
    }
}
