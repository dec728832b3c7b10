/*
 * Exposes a mutable List of NC curves, so callers can change it in place.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common
{
    public interface INCCurveList
    {
        List<INcCurve> NcCurveList { get; }
    }
}
