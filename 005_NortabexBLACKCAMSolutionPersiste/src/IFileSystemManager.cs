namespace Nortabex.BLACKCAMSolution.Persistence.Common
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Provides methods to manage files and directories.
    /// </summary>
    public interface IFileSystemManager
    {
        /// <summary>
        /// Deletes a file.
        /// </summary>
        /// <exception cref="System.UnauthorizedAccessException"><paramref name="filePath"/> cannot be deleted.-or-<paramref name="filePath"/> is a folder.</exception>
        /// <param name="filePath">The path of the file to delete.</param>
        void DeleteFile(string filePath);

        /// <summary>
        /// Deletes a directory.
        /// </summary>
        /// <exception cref="System.UnauthorizedAccessException"><paramref name="directoryName"/> cannot be deleted.-or-<paramref name="directoryName"/> is a <see cref="System.IO.FileAttributes"/>.</exception>
        /// <exception cref="System.IO.IOException">The directory represented by <paramref name="directoryName"/> does not exist.</exception>
        /// <param name="directoryName">The path of the directory to delete.</param>
        void DeleteDirectory(string directoryName);

        /// <summary>
        /// Creates a directory.
        /// </summary>
        /// <exception cref="System.IO.IOException">The directory specified by path is read-only.</exception>
        /// <param name="directoryName">The path of the directory to create.</param>
        void CreateDirectory(string directoryName);

        /// <summary>
        /// Performs a copy from a source to a destination path.
        /// </summary>
        /// <param name="source">The path of the file or directory to copy.</param>
        /// <param name="destination">The path of the destination directory.</param>
        void Copy(string source, string destination);

        /// <summary>
        /// Determines whether the file or directory located at <paramref name="source"/> exists.
        /// </summary>
        /// <param name="source">The path to test.</param>
        /// <returns>Returns true if the caller has the required permissions and <paramref name="source"/> contains the name of an existing file or directory; otherwise, false. This method also returns false if <paramref name="source"/> is null, an invalid path, or a zero-length string. If the caller does not have sufficient permissions to read the specified path, no exception is thrown and the method returns false regardless of the existence of <paramref name="source"/>.</returns>
        bool Exists(string source);

        /// <summary>
        /// Gets the assembly path.
        /// </summary>
        /// <returns>the assembly path.</returns>
        string GetAssemblyPath();

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>the parent.</returns>
        string GetParent(string path);

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <param name="filePath">The path.</param>
        /// <returns>the file name.</returns>
        string GetFileName(string filePath);

        /// <summary>
        /// Combines the given paths.
        /// </summary>
        /// <param name="path1">The first path.</param>
        /// <param name="path2">The second path.</param>
        /// <returns>the combined path.</returns>
        string Combine(string path1, string path2);

        /// <summary>
        /// Gets the file paths.
        /// </summary>
        /// <param name="directoryName">Name of the directory.</param>
        /// <returns>the file paths.</returns>
        IReadOnlyList<string> GetFilePaths(string directoryName);

        /// <summary>
        /// Executes a file or directory-related action, if it fails it will try to
        /// execute the same action after some days in abandoned files until it succeeds.
        /// This can be used to delete or move files in use, or new directories
        /// while there are others with same name but in use.
        /// </summary>
        /// <exception cref="System.IO.IOException">The program wasn't able to execute the file or directory action</exception>
        /// <param name="action">The file or directory action to execute.</param>
        void TryExecuteDirectoryOrFileAction(Action action);
    }
}
