/*
 * Generic change-tracking contract that also exposes the underlying default/system value pair.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IChangingValue<T>
	{
		PersistentValue<T> PersistentValue { get; }
		bool IsChanged();
	}
}
