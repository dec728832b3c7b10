using Nortabex.Geometry.Construction.Common;

namespace Nortabex.BLACKCAMSolution.Core
{
    /// <summary>
    /// A graph handler that shows the dimensions a dimension builder hands over.
    /// </summary>
    public interface IDimensionGraphHandler : IGraphHandler
    {
    }
}
