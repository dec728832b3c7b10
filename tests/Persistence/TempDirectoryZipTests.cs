/*
 * Exercises TempDirectory, which keeps copies of documents in a folder of its own, together with
 * FileZipper, which creates, updates, reads and extracts zip archives. The first test moves a
 * document from a temp folder into an archive and back out again. The other two check that
 * separate temp folders do not touch each other's documents, and that extracting over existing
 * files replaces them and turns folder entries into directories.
 */
using System.Collections.Generic;
using System.IO;
using NUnit.Framework;
using Nortabex.BLACKCAMSolution.Persistence;

namespace Nortabex.Tests.Persistence
{
    public class TempDirectoryZipTests
    {
        [Test]
        public void DocumentsOfTheTempFolderGoIntoTheZipAndComeBackOnExtract()
        {
            var fileSystemManager = new FileSystemManager();
            var zipper = new FileZipper(fileSystemManager);
            var tempDirectory = new TempDirectory(new TempFileGenerator(), fileSystemManager);
            var document = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllText(document, "drawing");
            // Add copies the document into the temp folder, and GetDocumentPath then names that
            // copy; the original file stays in place until the end of the test.
            tempDirectory.Add(new List<string> { document });
            var archive = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zip");

            zipper.Create(archive, new List<ZipEntry> { new ZipEntry("info.json", "{}") });
            // The pair joins the temp folder's copy with a path under DocumentsDirectory, which is
            // where Extract below puts the document back.
            zipper.Update(archive, new List<(string, string)> { (tempDirectory.GetDocumentPath(document), Path.Combine(tempDirectory.DocumentsDirectory, Path.GetFileName(document))) });
            // Cleanup runs before Extract, so the final read proves that the document came out of
            // the archive rather than being a copy left behind.
            tempDirectory.Cleanup();
            Assert.That(tempDirectory.DocumentExists(document), Is.False);
            // Extracting into the temp folder's root restores info.json next to the documents
            // folder.
            zipper.Extract(archive, tempDirectory.Path);

            Assert.That(zipper.Read(archive, "info.json"), Is.EqualTo("{}"));
            Assert.That(tempDirectory.Exists("info.json"));
            Assert.That(File.ReadAllText(tempDirectory.GetDocumentPath(document)), Is.EqualTo("drawing"));
            File.Delete(document);
            File.Delete(archive);
        }

        [Test]
        public void CleanupKeepsTheDocumentsOfAnotherTempFolder()
        {
            var fileSystemManager = new FileSystemManager();
            var first = new TempDirectory(new TempFileGenerator(), fileSystemManager);
            var second = new TempDirectory(new TempFileGenerator(), fileSystemManager);
            var document = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllText(document, "drawing");
            second.Add(new List<string> { document });

            // Each TempDirectory has its own folder, so cleaning up the first one leaves the
            // second one's copy in place.
            first.Cleanup();

            Assert.That(second.DocumentExists(document), Is.True);
            File.Delete(document);
        }

        [Test]
        public void ExtractingAgainReplacesTheFilesAndSkipsFolderEntries()
        {
            var zipper = new FileZipper(new FileSystemManager());
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var archive = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zip");
            var newer = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".zip");
            zipper.Create(archive, new List<ZipEntry> { new ZipEntry("info.json", "{}") });
            // An entry whose name ends in a slash and whose content is empty stands for a folder.
            zipper.Create(newer, new List<ZipEntry> { new ZipEntry("Documents/", string.Empty), new ZipEntry("info.json", "{\"Version\":2}") });

            // The target folder is never created beforehand, so Extract has to create it.
            zipper.Extract(archive, folder);
            // The second extract meets an existing info.json and replaces it with the Version 2
            // text instead of failing.
            zipper.Extract(newer, folder);

            Assert.That(File.ReadAllText(Path.Combine(folder, "info.json")), Is.EqualTo("{\"Version\":2}"));
            // The "Documents/" entry became a directory, not a file.
            Assert.That(Directory.Exists(Path.Combine(folder, "Documents")), Is.True);
            Directory.Delete(folder, true);
            File.Delete(archive);
            File.Delete(newer);
        }
    }
}
