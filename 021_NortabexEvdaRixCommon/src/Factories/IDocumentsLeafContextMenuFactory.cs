/*
 * Creates single menu items for document leaves, built from a file path, a document node or a
 * command.
 */
using System.Windows.Input;
using Nortabex.Wpf.Common;
using Nortabex.EvdaRix.Common.Nodes;

namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IDocumentsLeafContextMenuFactory
    {
        IMenuItem CreateDocumentMenuItem(string filePath);
        IMenuItem CreateExtendedDocumentMenuItem(IDocumentNode node, string header, bool isEnabled = true);

        /// <summary>
        /// Items are enabled unless isEnabled is false.
        /// </summary>
        IMenuItem CreateMenuItem(string header, ICommand command, bool isEnabled = true);
    }
}
