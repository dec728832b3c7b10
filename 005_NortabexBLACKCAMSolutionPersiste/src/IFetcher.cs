/*
 * Defines a contract for reading and writing typed values by string name.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    public interface IFetcher
    {
        T Get<T>(string name);
        void Set<T>(string name, T value);
    }
}
