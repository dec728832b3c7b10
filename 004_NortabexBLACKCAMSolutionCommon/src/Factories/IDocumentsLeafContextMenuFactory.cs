/*
 * Turns a file path, optionally with a document node, an ICommand and an enabled flag that
 * defaults to true, into IMenuItem entries.
 */
using Nortabex.BLACKCAMSolution.Common.Nodes;
using Nortabex.Wpf.Common;
using System.Windows.Input;

namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IDocumentsLeafContextMenuFactory
    {
        IMenuItem CreateDocumentMenuItem(string filePath);
        IMenuItem CreateExtendedDocumentMenuItem(IDocumentNode node, string filePath, bool isEnabled = true);
        IMenuItem CreateMenuItem(string filePath, ICommand command, bool isEnabled = true);
    }
}
