/*
 * Wraps System.IO file and directory calls behind IFileSystemManager. The delete, copy and create
 * calls go through a retry loop that runs the action up to 10 times, pausing 30 ms after each
 * IOException or UnauthorizedAccessException. Delete and copy do nothing when the source is
 * missing, and the queries return empty results for missing paths instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Nortabex.Annotations;
using Nortabex.BLACKCAMSolution.Persistence.Common;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <inheritdoc />
    public class FileSystemManager : IFileSystemManager
    {
        private const int MaxRetries = 10;
        /// <summary>
        /// The delay is in milliseconds for Thread.Sleep; together with MaxRetries it blocks the
        /// calling thread for at most 270 ms of sleeping across nine pauses.
        /// </summary>
        private const int RetryDelay = 30;

        /// <inheritdoc />
        public void DeleteFile(string filePath)
        {
            // A missing path is a no-op, not an error.
            if (Exists(filePath))
            {
                TryExecuteDirectoryOrFileAction(() => File.Delete(filePath));
            }
        }

        /// <inheritdoc />
        public void DeleteDirectory(string directoryName)
        {
            if (Exists(directoryName))
            {
                // The true argument deletes the directory together with all its contents.
                TryExecuteDirectoryOrFileAction(() => Directory.Delete(directoryName, true));
            }
        }

        /// <inheritdoc />
        public void CreateDirectory(string directoryName)
        {
            TryExecuteDirectoryOrFileAction(() => Directory.CreateDirectory(directoryName));
        }

        /// <inheritdoc />
        public void Copy(string source, string destination)
        {
            if (Exists(source))
            {
                // Overwrite is true, so an existing destination file is replaced.
                TryExecuteDirectoryOrFileAction(() => File.Copy(source, destination, true));
            }
        }

        /// <inheritdoc />
        public bool Exists(string source)
        {
            return File.Exists(source) || Directory.Exists(source);
        }

        /// <inheritdoc />
        public string GetParent(string path)
        {
            if (!Exists(path))
            {
                // A missing path returns an empty string instead of throwing.
                return string.Empty;
            }

            return Directory.GetParent(path).FullName;
        }

        /// <inheritdoc />
        public string GetFileName(string filePath)
        {
            return Path.GetFileName(filePath);
        }

        /// <inheritdoc />
        public string Combine(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        /// <inheritdoc />
        public string GetAssemblyPath()
        {
            return Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <inheritdoc />
        public IReadOnlyList<string> GetFilePaths(string directoryName)
        {
            if (Exists(directoryName))
            {
                // Only files directly in the directory are listed, not those in subdirectories.
                return Directory.GetFiles(directoryName);
            }

            return new List<string>();
        }

        /// <summary>
        /// Runs the action synchronously, retrying on failure; the error of the last attempt is
        /// passed on to the caller.
        /// </summary>
        [ExcludedFromCodeAnalysis]
        public void TryExecuteDirectoryOrFileAction(System.Action action)
        {
            // Example: if the action throws IOException twice and then succeeds, it runs three
            // times with two 30 ms sleeps. On the tenth attempt the when filters are false, so
            // that attempt's exception propagates.
            for (int i = 0; i < MaxRetries; ++i)
            {
                try
                {
                    action();
                    break;
                }
                catch (IOException) when (i < MaxRetries - 1)
                {
                    Thread.Sleep(RetryDelay);
                }
                catch (System.UnauthorizedAccessException) when (i < MaxRetries - 1)
                {
                    Thread.Sleep(RetryDelay);
                }
            }
        }
    }
}
