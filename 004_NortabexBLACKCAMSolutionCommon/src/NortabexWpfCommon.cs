// Stands for the menu contracts of the Nortabex.Wpf.Common library, which is not in the repo:
// the panel items, nodes and menu factories of this part only pass these around.
namespace Nortabex.Wpf.Common
{
	public interface IContextMenu
	{
	}

	public interface ICombinableContextMenu : IContextMenu
	{
	}

	public interface IMenuItem
	{
	}
}
