/*
 * Wraps System.IO file and directory calls behind IFileSystemManager and treats a path as present
 * when it is either a file or a directory. Delete, copy, parent lookup and file listing check the
 * path through Exists first. When the path is missing they do nothing or return an empty value
 * instead of throwing.
 */
using System.Collections.Generic;
using System.IO;

using Nortabex.EvdaRix.Persistence.Common;

namespace Nortabex.Persistence
{
    public class FileSystemManager : IFileSystemManager
    {
        public void DeleteFile(string fileName)
        {
            if (Exists(fileName))
            {
                File.Delete(fileName);
            }
        }

        public void DeleteDirectory(string directoryName)
        {
            if (Exists(directoryName))
            {
                // The true flag deletes recursively, so the folder goes with all its files and
                // subfolders.
                Directory.Delete(directoryName, true);
            }
        }

        public void CreateDirectory(string directoryName)
        {
            Directory.CreateDirectory(directoryName);
        }

        public void Copy(string source, string destination)
        {
            if (Exists(source))
            {
                // The true flag overwrites a destination file that already exists.
                File.Copy(source, destination, true);
            }
        }

        public bool Exists(string source)
        {
            return File.Exists(source) || Directory.Exists(source);
        }

        public string GetParent(string path)
        {
            if (!Exists(path))
            {
                // A missing path yields an empty string rather than null.
                return string.Empty;
            }
            var directoryInfo = Directory.GetParent(path);
            return directoryInfo.FullName;
        }

        public string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        public string Combine(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        public string GetAssemblyPath()
        {
            // The AppDomain base directory is normalized to an absolute path.
            return Path.GetFullPath(System.AppDomain.CurrentDomain.BaseDirectory);
        }

        public IReadOnlyList<string> GetFileNames(string directoryName)
        {
            if (!Exists(directoryName))
            {
                return new List<string>();
            }
            // Returns only top-level files, as paths built from directoryName rather than bare
            // names; subfolders are not searched.
            return Directory.GetFiles(directoryName);
        }
    }
}
