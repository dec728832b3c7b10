/*
 * Exposes the contour curves that serve as input.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IInputCurves
    {
        List<IContourCurve> Curves { get; }
    }
}
