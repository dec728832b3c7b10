/*
 * Groups file and directory operations (delete, create, copy, exists check, listing names) with
 * path helpers for the assembly path, the parent, the file name and combining two parts.
 */
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Persistence.Common
{
	public interface IFileSystemManager
	{
		void DeleteFile(string fileName);
		void DeleteDirectory(string directoryName);
		void CreateDirectory(string directoryName);
		void Copy(string source, string destination);
		bool Exists(string source);
		string GetAssemblyPath();
		string GetParent(string path);
		string GetFileName(string path);
		string Combine(string path1, string path2);

		IReadOnlyList<string> GetFileNames(string directoryName);
	}
}
