/*
 * Keeps a per-instance working folder under the system temp path, with a Documents subfolder that
 * files are copied into by their file name. The constructor builds the unique folder and creates
 * Documents inside it. Add, Remove, RemoveDocument and RaiseChanged raise Changed with true, while
 * Copy does not. Cleanup drops every Changed subscriber, deletes the folder and recreates an empty
 * Documents subfolder at the same path.
 */
using Nortabex.EnumerableExtensions;
using Nortabex.EvdaRix.Common;
using Nortabex.EvdaRix.Persistence.Common;
using System;
using System.Collections.Generic;
using System.IO;

namespace Nortabex.Persistence
{
    public class TempDirectory : ITempDirectory
    {
        #region  Public Constructors 

        public TempDirectory(ITempFileGenerator tempFileGenerator, IFileSystemManager fileSystemManager)
        {
            FileSystemManager = fileSystemManager;

            // With an empty suffix the result is the temp path, then EvdaRixTemp\, then a new
            // Guid, so each instance gets its own folder.
            Path = tempFileGenerator.GetTempName("EvdaRixTemp\\", string.Empty);
            // The leading backslash is why this is joined to Path by string concatenation;
            // Path.Combine would treat it as rooted and drop Path.
            DocumentsDirectory = "\\Documents";

            FileSystemManager.CreateDirectory(Path + DocumentsDirectory);
        }

        #endregion Public Constructors

        #region  Public Events 

        public event EventHandler<bool> Changed;

        #endregion Public Events

        #region  Public Properties 

        public string Path { get; }

        public string DocumentsDirectory { get; }

        #endregion Public Properties

        #region  Private Properties 

        private IFileSystemManager FileSystemManager { get; }

        #endregion Private Properties

        #region  Public Methods 

        public void RaiseChanged()
        {
            Changed?.Invoke(this, true);
        }

        public IReadOnlyList<string> GetDocumentFileNames()
        {
            return FileSystemManager.GetFileNames(Path + DocumentsDirectory);
        }

        public void Add(IReadOnlyList<string> files)
        {
            // Only the file name of each source is kept, so two sources with the same name map to
            // one destination; Changed fires once, after all copies.
            files.ForEach(x => FileSystemManager.Copy(x, GetDocumentPath(x)));

            Changed?.Invoke(this, true);
        }

        public void Copy(string source, string destination)
        {
            FileSystemManager.Copy(source, destination);
        }

        public void Remove(string source)
        {
            FileSystemManager.DeleteFile(source);

            Changed?.Invoke(this, true);
        }

        public void RemoveDocument(string fileName)
        {
            FileSystemManager.DeleteFile(System.IO.Path.Combine(this.Path + this.DocumentsDirectory, fileName));
            this.Changed?.Invoke(this, true);
        }

        public void Cleanup()
        {
            // Only this instance's Guid folder is deleted; the shared temp root and the other
            // instances' folders stay in place.
            var directoryToBeRemoved = Path;

            // Replacing the delegate discards every subscriber, so later Add or Remove calls
            // invoke only this empty handler.
            Changed = (s, x) => { }; // cannot update anymore

            FileSystemManager.DeleteDirectory(directoryToBeRemoved);

            FileSystemManager.CreateDirectory(Path + DocumentsDirectory);
        }

        public bool Exists(string source)
        {
            // Only the file name of source is kept and looked up in the root folder, not in
            // Documents.
            return FileSystemManager.Exists(System.IO.Path.Combine(this.Path, System.IO.Path.GetFileName(source)));
        }

        public bool DocumentExists(string source)
        {
            var destination = GetDocumentPath(source);
            return FileSystemManager.Exists(destination);
        }

        public string GetDocumentPath(string source)
        {
            return System.IO.Path.Combine(Path + DocumentsDirectory, System.IO.Path.GetFileName(source));
        }

        #endregion Public Methods
    }
}
