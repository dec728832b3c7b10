/*
 * Exposes the contour curves; the getter-only list can be edited in place but not replaced.
 */
using System.Collections.Generic;

using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IInputCurves
    {
        List<IContourCurve> Curves { get; }
    }
}
