/*
 * Extracts, creates, updates and reads zip archives given by file path.
 */
namespace Nortabex.BLACKCAMSolution.Persistence;

using System.Collections.Generic;

public interface IFileZipper
{
    void Extract(string archivePath, string destination);

    void Create(string archivePath, IReadOnlyList<ZipEntry> entries);

    /// <summary>
    /// Update takes pairs of entry path and JSON text; Read returns one entry's content as a
    /// string.
    /// </summary>
    void Update(string archivePath, IReadOnlyList<(string path, string jsonContent)> files);

    string Read(string archivePath, string path);
}
