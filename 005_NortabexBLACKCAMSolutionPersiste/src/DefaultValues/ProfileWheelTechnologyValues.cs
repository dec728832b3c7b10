/*
 * Profile wheel technology settings: relative-program, double-processing and double-dresser flags,
 * an integer dresser layout, left and right overtravel, a feed and an X safety value, each with a
 * public setter.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ProfileWheelTechnologyValues
    {
        public PersistentValue<bool> IsRelativeProgram { get; set; }
        public PersistentValue<bool> IsDoubleProcessing { get; set; }
        public PersistentValue<bool> DoubleDresser { get; set; }
        public PersistentValue<int> DresserLayout { get; set; }
        public PersistentValue<double> OvertravelLeft { get; set; }
        public PersistentValue<double> OvertravelRight { get; set; }
        public PersistentValue<double> Feed { get; set; }
        public PersistentValue<double> XSafety { get; set; }
    }
}
