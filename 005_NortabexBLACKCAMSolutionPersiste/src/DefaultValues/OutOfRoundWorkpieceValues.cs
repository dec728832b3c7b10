/*
 * Out-of-round workpiece settings: integer internal/external and grinding position selections.
 */
using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public class OutOfRoundWorkpieceValues
    {
        public PersistentValue<int> InternalExternal { get; set; }
        public PersistentValue<int> GrindingPosition { get; set; }
    }
}
