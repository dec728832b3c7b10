/*
 * A single Select action with no arguments and no result.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface INodeSelector
    {
        void Select();
    }
}
