/*
 * Declares zip archive operations: extracting to a folder, creating from a list of entries,
 * updating from pairs of paths, and reading one entry as a string.
 */
using System.Collections.Generic;

namespace Nortabex.Persistence
{
    public interface IFileZipper
    {
        void Extract(string archivePath, string destination);

        void Create(string archivePath, IReadOnlyList<ZipEntry> entries);

        void Update(string archivePath, IReadOnlyList<(string archivePath, string destination)> files);

        string Read(string archivePath, string path);
    }
}
