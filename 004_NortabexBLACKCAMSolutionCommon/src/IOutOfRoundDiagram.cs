using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    /// <summary>
    /// The diagram of an out-of-round workpiece.
    /// </summary>
    public interface IOutOfRoundDiagram : IWorkpieceDiagram
    {
    }
}
