using Nortabex.EventHandling;
using Nortabex.Geometry.Construction.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// Publishes the graph handler of the construction that runs; null while none runs.
    /// </summary>
    public class ObservableGraphBuilder : Observable
    {
        public IGraphHandler CurrentGraphHandler { get => Get<IGraphHandler>(); set => Set(value); }
    }
}
