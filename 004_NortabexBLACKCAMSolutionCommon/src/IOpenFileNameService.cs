/*
 * Asks for one or several files to open, given a filter and an initial directory.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IOpenFileNameService
    {
        string GetFileName(string filter, string initialDirectory);

        IReadOnlyList<string> GetFileNames(string filter, string initialDirectory);
    }
}
