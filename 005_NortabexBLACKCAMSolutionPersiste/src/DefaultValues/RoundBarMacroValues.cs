/*
 * Default inputs for a round bar macro: a length and a width, both doubles.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class RoundBarMacroValues
    {
        public PersistentValue<double> Length { get; set; }
        public PersistentValue<double> Width { get; set; }
    }
}
