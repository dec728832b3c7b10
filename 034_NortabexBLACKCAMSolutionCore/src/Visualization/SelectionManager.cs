using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// The selection state shared by the diagram's context and its snap point handler: while the snap point
    /// lies on an intersection the context marks no shapes.
    /// </summary>
    public class SelectionManager : Observable
    {
        public bool IsSnapPointIntersection { get => Get<bool>(); set => Set(value); }
    }
}
