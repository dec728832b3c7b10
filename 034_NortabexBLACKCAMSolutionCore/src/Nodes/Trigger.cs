using Nortabex.BLACKCAMSolution.Common;

namespace Nortabex.BLACKCAMSolution.Core.Nodes
{
    /// <summary>
    /// Whether a designer follows the changes of its values; switched off while a tree is assembled.
    /// </summary>
    public class Trigger : ITrigger
    {
        public bool IsOn { get; set; } = true;

        public void Dispose()
        {
        }
    }
}
