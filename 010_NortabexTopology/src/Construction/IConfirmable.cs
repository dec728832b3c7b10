/*
 * Lets a builder be finished explicitly, apart from its parameter-driven updates.
 */
namespace Nortabex.Topology.Construction
{
    public interface IConfirmable
    {
        void Confirm();
    }
}
