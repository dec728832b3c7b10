/*
 * Reads and writes typed values stored under string names.
 */
namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface IFetcher
	{
		T Get<T>(string name);
		void Set<T>(string name, T value);
	}
}
