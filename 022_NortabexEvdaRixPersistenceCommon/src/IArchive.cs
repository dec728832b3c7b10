/*
 * Exposes a single Save call that takes no arguments and returns nothing.
 */
namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface IArchive
	{
		void Save();
	}
}
