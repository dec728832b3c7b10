/*
 * Reads and writes zip archives with System.IO.Compression, using the injected IFileSystemManager
 * for existence checks, directory creation and retried extraction. Extract writes each entry below
 * the destination and skips entries whose resolved path falls outside it. Update and Create add
 * entries to an archive opened in the matching mode, and Read returns the text of one entry. Each
 * method opens and disposes its own archive, so the only state kept between calls is the manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Nortabex.BLACKCAMSolution.Persistence.Common;
using Nortabex.EnumerableExtensions;

namespace Nortabex.BLACKCAMSolution.Persistence
{
    /// <summary>
    ///     Supports file zipping and unzipping.
    /// </summary>
    public class FileZipper : IFileZipper
    {
        /// <summary>
        ///     Creates an instance of class <see cref="FileZipper" />.
        /// </summary>
        /// <param name="fileSystemManager">The file system manager.</param>
        public FileZipper(IFileSystemManager fileSystemManager)
        {
            this.FileSystemManager = fileSystemManager;
        }

        /// <summary>
        /// Gets the file system manager.
        /// </summary>
        private IFileSystemManager FileSystemManager { get; }

        /// <inheritdoc />
        public void Extract(string archivePath, string destination)
        {
            // A null or empty destination makes Extract do nothing, without opening the archive.
            if (!string.IsNullOrEmpty(destination))
            {
                using (ZipArchive zip = ZipFile.OpenRead(archivePath))
                {
                    zip.Entries.ForEach(entry =>
                    {
                        // Path.Combine would treat an entry name starting with a separator as
                        // rooted and drop destination, so such a name is concatenated instead:
                        // "C:\out" and "\a.txt" give "C:\out\a.txt".
                        string destPath = entry.FullName[0].Equals(Path.DirectorySeparatorChar) ? destination + entry.FullName : Path.Combine(destination, entry.FullName);
                        // An entry whose full path resolves outside destination, such as one
                        // containing ..\, is skipped without an error.
                        if (!IsInsideDirectory(destPath, destination))
                        {
                            return;
                        }

                        // The parent directory of a path that does not exist yet is created, which
                        // ExtractToFile needs below.
                        if (!this.FileSystemManager.Exists(destPath))
                        {
                            this.FileSystemManager.CreateDirectory(Path.GetDirectoryName(destPath));
                        }

                        // Folder entries have an empty Name; their directory was created above.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            return;
                        }

                        // ExtractToFile overwrites an existing file; transient IO errors are
                        // retried by the retry loop until it gives up.
                        this.FileSystemManager.TryExecuteDirectoryOrFileAction(() => entry.ExtractToFile(destPath, true));
                    });
                }
            }
        }

        /// <inheritdoc />
        public void Update(string archivePath, IReadOnlyList<(string, string)> files)
        {
            // Update mode adds each pair as a new entry, with Item1 as the source file path and
            // Item2 as the entry name; a name already in the archive gets a second entry instead
            // of replacing the first.
            using (ZipArchive zipArchive = System.IO.Compression.ZipFile.Open(archivePath, ZipArchiveMode.Update))
            {
                files.ForEach(x => zipArchive.CreateEntryFromFile(x.Item1, x.Item2));
            }
        }

        /// <inheritdoc />
        public void Create(string archivePath, IReadOnlyList<ZipEntry> entries)
        {
            // Create mode needs a new file, so Open throws if a file already exists at
            // archivePath.
            using (ZipArchive zipArchive = System.IO.Compression.ZipFile.Open(archivePath, ZipArchiveMode.Create))
            {
                entries.ForEach(x => AddEntry(zipArchive, x));
            }
        }

        /// <inheritdoc />
        public string Read(string archiveFilename, string path)
        {
            using (ZipArchive zipArchive = ZipFile.Open(archiveFilename, ZipArchiveMode.Read))
            {
                // The lookup compares FullName exactly and case-sensitively, so path must use the
                // archive's own separators.
                ZipArchiveEntry entry = zipArchive.Entries.FirstOrDefault(x => x.FullName.Equals(path));
                if (entry != null)
                {
                    using (StreamReader reader = new StreamReader(entry.Open()))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }

            // A missing entry yields an empty string rather than an error.
            return string.Empty;
        }

        private static bool IsInsideDirectory(string path, string directory)
        {
            string fullDirectory = Path.GetFullPath(directory);
            // The trailing separator stops a sibling such as C:\out2 from matching the prefix
            // C:\out.
            if (!fullDirectory.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                fullDirectory += Path.DirectorySeparatorChar;
            }

            // The comparison ignores case, as the usual Windows file systems do.
            return Path.GetFullPath(path).StartsWith(fullDirectory, StringComparison.OrdinalIgnoreCase);
        }

        private static void AddEntry(ZipArchive zipArchive, ZipEntry zipEntry)
        {
            // StreamWriter writes the entry text with its default UTF-8 encoding.
            using (StreamWriter writer = new StreamWriter(zipArchive.CreateEntry(zipEntry.Filename).Open()))
            {
                writer.Write(zipEntry.Data);
            }
        }
    }
}
