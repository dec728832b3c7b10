/*
 * Shows a given set of help curves, refreshes them, or removes them.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;

namespace Nortabex.Topology.Visualization
{
    public interface IPreviewableHelpDrawing
    {
        void Remove();
        void Update();
        void Display(IEnumerable<ICurve> curves);
    }
}
