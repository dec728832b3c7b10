/*
 * Pairs each editable contour value, Feed and BAngle, with its own enable flag, so either value
 * can be turned on or off independently.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class EditContourDataValues
    {
        public PersistentValue<bool> IsFeedEnabled { get; set; }
        public PersistentValue<bool> IsBAngleEnabled { get; set; }
        public PersistentValue<double> Feed { get; set; }
        public PersistentValue<double> BAngle { get; set; }
    }
}
