/*
 * Selects whatever target the implementer holds; Select takes no argument.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface INodeSelector
    {
        void Select();
    }
}
