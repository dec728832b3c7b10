/*
 * Exposes a mutable List of NC curves.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface INCCurveList
    {
        List<INcCurve> NcCurveList { get; }
    }
}
