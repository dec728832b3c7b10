/*
 * Puts the call that returns the executing Assembly behind an interface.
 */
using System.Reflection;

namespace Nortabex.BLACKCAMSolution.Common.LegacyWrapper.Interfaces
{
    public interface IAssemblyLegacyWrapper
    {
        Assembly GetExecutingAssembly();
    }
}
