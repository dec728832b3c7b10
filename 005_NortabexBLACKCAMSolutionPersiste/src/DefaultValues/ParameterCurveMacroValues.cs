/*
 * Inputs for a parameter curve macro: an integer iteration count, then the X and Y functions,
 * control parameter, start, end and constant, all kept as strings rather than numbers.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ParameterCurveMacroValues
    {
        public PersistentValue<int> Iterations { get; set; }
        public PersistentValue<string> FunctionX { get; set; }
        public PersistentValue<string> FunctionY { get; set; }
        public PersistentValue<string> ControlParameter { get; set; }
        public PersistentValue<string> ParameterStart { get; set; }
        public PersistentValue<string> ParameterEnd { get; set; }
        public PersistentValue<string> Constant { get; set; }
    }
}
