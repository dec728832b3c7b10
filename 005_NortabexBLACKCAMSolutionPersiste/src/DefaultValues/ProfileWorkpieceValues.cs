/*
 * Holds the internal/external selection of a profile workpiece as an integer.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class ProfileWorkpieceValues
    {
        public PersistentValue<int> InternalExternal { get; set; }
    }
}
