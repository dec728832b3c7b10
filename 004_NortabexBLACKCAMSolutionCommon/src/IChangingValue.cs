/*
 * Non-generic contract for any object that can report whether it changed.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IChangingValue
	{
		bool IsChanged();
	}
}
