/*
 * Declares joining of a reversed initial profile and a target profile at the left or right side,
 * returning both lists as a pair.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Roughing
{
    public interface IClosedBorderCreatorHelper
    {
        (List<ICurve> reversedInitial, List<ICurve> targetProfile) ConnectLeftSide(List<ICurve> reversedInitial,
            List<ICurve> targetProfile);

        (List<ICurve> reversedInitial, List<ICurve> targetProfile) ConnectRightSide(List<ICurve> reversedInitial,
            List<ICurve> targetProfile);
    }
}
