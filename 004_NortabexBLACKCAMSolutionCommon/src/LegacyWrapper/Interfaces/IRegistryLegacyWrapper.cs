/*
 * Gives access to the local machine registry root as an IRegistryKeyLegacyWrapper.
 */
namespace Nortabex.BLACKCAMSolution.Common.LegacyWrapper.Interfaces
{
    public interface IRegistryLegacyWrapper
    {
        IRegistryKeyLegacyWrapper GetLocalMachine();
    }
}
