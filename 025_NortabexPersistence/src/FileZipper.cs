/*
 * Reads, creates, extends and unpacks zip archives with System.IO.Compression. Extract resolves
 * each entry against the destination folder and rejects entries that would land outside it. It
 * creates missing folders through the injected IFileSystemManager and writes files with overwrite.
 * Create writes in-memory text entries, Update appends entries copied from disk files, and Read
 * returns one entry's text by exact name. Each method opens and disposes its own archive handle,
 * so nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

using Nortabex.EnumerableExtensions;
using Nortabex.EvdaRix.Persistence.Common;

namespace Nortabex.Persistence
{
    public class FileZipper : IFileZipper
    {
        public FileZipper(IFileSystemManager fileSystemManager)
        {
            this.FileSystemManager = fileSystemManager;
        }
        private IFileSystemManager FileSystemManager { get; }

        public void Extract(string archivePath, string destination)
        {
            // A null or empty destination makes extraction a no-op.
            if (string.IsNullOrEmpty(destination))
                return;
            var fullDestination = Path.GetFullPath(destination);
            // The trailing separator makes the prefix check below match whole folder names;
            // without it, C:\out would also accept an entry resolving to C:\outside\x.
            if (!fullDestination.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                fullDestination += Path.DirectorySeparatorChar;
            using (var archive = ZipFile.OpenRead(archivePath))
            {
                archive.Entries.ForEach(entry =>
                {
                    // Entry names starting with a backslash are joined by plain concatenation,
                    // because Path.Combine would drop destination when the second path is rooted.
                    var archivePathAndEntry = entry.FullName[0].Equals('\\')
                        ? destination + entry.FullName
                        : Path.Combine(destination, entry.FullName);

                    var fullEntryPath = Path.GetFullPath(archivePathAndEntry);
                    // Both sides are full paths, compared ignoring case, so ".." segments are
                    // resolved before the check.
                    if (!fullEntryPath.StartsWith(fullDestination, StringComparison.OrdinalIgnoreCase))
                        throw new IOException($"Archive entry '{entry.FullName}' lies outside the destination folder.");

                    // For a folder entry ending in a separator, GetDirectoryName returns that
                    // folder itself, so the folder is created here; for a file entry its parent
                    // folder is created.
                    if (!this.FileSystemManager.Exists(archivePathAndEntry))
                    {
                        var directory = Path.GetDirectoryName(archivePathAndEntry);
                        this.FileSystemManager.CreateDirectory(directory);
                    }
                    // Folder entries have an empty Name; their folder was created above. An
                    // existing file is overwritten.
                    if (!string.IsNullOrEmpty(entry.Name))
                        entry.ExtractToFile(archivePathAndEntry, true);
                });
            }
        }

        public void Update(string archivePath, IReadOnlyList<(string source, string destination)> files)
        {
            using (var zipArchive = ZipFile.Open(archivePath, ZipArchiveMode.Update))
            {
                // Each disk file is added under its destination entry name; ZipArchive does not
                // replace an existing entry of the same name but adds a second one.
                files.ForEach(x => zipArchive.CreateEntryFromFile(x.source, x.destination));
            }
        }

        public void Create(string archivePath, IReadOnlyList<ZipEntry> entries)
        {
            // Create mode requires that no file exists at archivePath yet; ZipFile.Open throws
            // otherwise.
            using (var zipArchive = ZipFile.Open(archivePath, ZipArchiveMode.Create))
            {
                entries.ForEach(x => AddEntry(zipArchive, x));
            }
        }

        public string Read(string archiveFilename, string path)
        {
            using (var archive = ZipFile.Open(archiveFilename, ZipArchiveMode.Read))
            {
                // The match is exact and case-sensitive on the entry's full path inside the
                // archive; when nothing matches, control falls through to the empty-string return.
                var entry = archive.Entries.FirstOrDefault(x => x.FullName.Equals(path));
                if (entry != null)
                {
                    using (var reader = new StreamReader(entry.Open()))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            return string.Empty;
        }

        private static void AddEntry(ZipArchive zipArchive, ZipEntry zipEntry)
        {
            // Disposing the writer flushes the text and closes the entry stream before the archive
            // itself is disposed.
            using (var writer = new StreamWriter(zipArchive.CreateEntry(zipEntry.Filename).Open()))
            {
                writer.Write(zipEntry.Data);
            }
        }
    }
}
