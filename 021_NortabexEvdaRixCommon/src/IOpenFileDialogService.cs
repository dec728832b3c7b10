/*
 * Opens a file dialog with a filter and a starting folder, returning either one path or a
 * read-only list of paths.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common
{
    public interface IOpenFileDialogService
    {
        string Open(string filter, string initialDirectory);
        IReadOnlyList<string> OpenWithMultiselect(string filter, string initialDirectory);
    }
}
