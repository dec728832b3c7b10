/*
 * Builds the context menus for tree nodes: a combinable one for document nodes, node-specific ones
 * for designer and thread wheel nodes, a default one, and one for each of the two analysis
 * containers.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Wpf.Common;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IContextMenuFactory
    {
        IObservableNodeDuplicator ObservableNodeDuplicator { get; set; }

        ICombinableContextMenu CreateDocumentContextMenu(IDocumentNode node);

        /// <summary>
        /// Both visibilities default to Visible, so a caller hides the copy or rename entry only by
        /// passing another value.
        /// </summary>
        IContextMenu CreateDefaultContextMenu(System.Windows.Visibility copyMenuItemVisibility = System.Windows.Visibility.Visible, System.Windows.Visibility renameMenuItemVisibility = System.Windows.Visibility.Visible);
        IContextMenu CreateOutOfRoundDesignerNodeContextMenu(IDocumentNode node);
        IContextMenu CreateThreadWheelContextMenu(IDocumentNode node);

        IContextMenu CreateOutOfRoundAnalysisContainerContextMenu();
        IContextMenu CreateThreadWheelAnalysisContainerContextMenu();
    }
}
