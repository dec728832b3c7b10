/*
 * Abstracts a file-open dialog that returns either one chosen path or several.
 */
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common
{
	public interface IOpenFileDialogService
	{
		string Open(string filter, string initialDirectory);

        IReadOnlyList<string> OpenWithMultiselect(string filter, string initialDirectory);
	}
}
