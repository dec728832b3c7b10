/*
 * Selects the current color by an integer index.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IColorService
	{
		void SetCurrentColor(int index);
	}
}
