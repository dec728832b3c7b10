/*
 * Creates the context menus for document, analysis and thread-wheel nodes and for their analysis
 * containers.
 */
using Nortabex.Wpf.Common;
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IContextMenuFactory
    {
        /// <summary>
        /// A settable duplicator, held by the factory for copying nodes.
        /// </summary>
        IObservableNodeDuplicator ObservableNodeDuplicator { get; set; }

        /// <summary>
        /// Returns the combinable menu type, unlike the other creators.
        /// </summary>
        ICombinableContextMenu CreateDocumentContextMenu(IDocumentNode node);
        /// <summary>
        /// The copy and rename items are visible unless the caller passes another Visibility.
        /// </summary>
        IContextMenu CreateDefaultContextMenu(System.Windows.Visibility copyMenuItemVisibility = System.Windows.Visibility.Visible,
            System.Windows.Visibility renameMenuItemVisibility = System.Windows.Visibility.Visible);
        IContextMenu CreateAnalysisContextMenu(IDocumentNode node);
        IContextMenu CreateThreadWheelContextMenu(IDocumentNode node);
        IContextMenu CreateOutOfRoundAnalysisContainerContextMenu();
        IContextMenu CreateThreadWheelAnalysisContainerContextMenu();
    }
}
