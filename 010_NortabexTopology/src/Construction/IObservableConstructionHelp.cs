/*
 * Publishes help curves that support a construction, either as a single curve or as a set, and
 * signals when they are cleared.
 */
using System;
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Topology.Construction
{
    public interface IObservableConstructionHelp
    {
        event EventHandler ConstructionHelpCleared;

        event EventHandler<IEnumerable<ICurve>> ConstructionHelpAvailable;
        void RaiseConstructionHelpAvailable(ICurve curve);

        void RaiseConstructionHelpAvailable(IEnumerable<ICurve> curves);

        void RaiseConstructionHelpCleared();
    }
}
