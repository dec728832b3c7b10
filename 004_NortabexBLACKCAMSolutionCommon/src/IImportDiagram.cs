using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    /// <summary>
    /// The diagram that shows imported contours.
    /// </summary>
    public interface IImportDiagram : IDiagram
    {
    }
}
