/*
 * Manages one scratch folder per instance under the system temp path, with a Documents subfolder
 * that is created on construction and recreated by Cleanup. All disk work goes through the
 * injected IFileSystemManager. Add, Remove, RemoveDocument and Cleanup each finish with Change,
 * which notifies observers of IsChanged; Copy does not. Document paths keep only the source's file
 * name, so two sources with the same name map to the same document path.
 */
namespace Nortabex.BLACKCAMSolution.Persistence
{
    #region Using Directives

    using Nortabex.BLACKCAMSolution.Common;
    using Nortabex.BLACKCAMSolution.Persistence.Common;
    using Nortabex.EnumerableExtensions;
    using Nortabex.EventHandling;
    using Nortabex.Geometry.Common;
    using System.Collections.Generic;
    using System.IO;

    #endregion

    public class TempDirectory : Observable, ITempDirectory
    {
        public TempDirectory(ITempFileGenerator tempFileGenerator, IFileSystemManager fileSystemManager)
        {
            this.FileSystemManager = fileSystemManager;

            // The prefix ends in a directory separator, so Path is a Guid-named folder inside a shared
            // BLACKCAMSolutionTemp folder, with no trailing separator.
            this.Path = tempFileGenerator.GetTempName("BLACKCAMSolutionTemp" + System.IO.Path.DirectorySeparatorChar, string.Empty);
            // Leading separator is required because it is appended to Path by plain concatenation,
            // not Path.Combine.
            this.DocumentsDirectory = System.IO.Path.DirectorySeparatorChar + "Documents";

            this.FileSystemManager.CreateDirectory(this.Path + this.DocumentsDirectory);
        }

        public bool IsChanged
        {
			get => this.Get<bool>();
			set => this.Set(value);
		}

        public string Path
        {
            get;
        }

        public string DocumentsDirectory
        {
            get;
        }

        private IFileSystemManager FileSystemManager
        {
            get;
        }

        public IReadOnlyList<string> GetDocumentFilePaths() => this.FileSystemManager.GetFilePaths(this.Path + this.DocumentsDirectory);

        public void Change()
        {
            // Raises the notification without assigning IsChanged, so the stored flag keeps
            // whatever value was last set and observers are only told to re-read it.
            this.RaisePropertyChanged(this.IsChanged, nameof(this.IsChanged));
        }

        public void Add(IReadOnlyList<string> files)
        {
            files.ForEach(x =>
            {
                // Each source lands in Documents under its bare file name, so later files with a
                // repeated name target the same destination.
                this.FileSystemManager.Copy(x, this.GetDocumentPath(x));
            });

            this.Change();
        }

        /// <summary>
        /// Unlike Add, this does not call Change, so no notification is raised.
        /// </summary>
        public void Copy(string source, string destination) => this.FileSystemManager.Copy(source, destination);

        public void Remove(string source)
        {
            // The path is used as given and is not resolved against Path or Documents.
            this.FileSystemManager.DeleteFile(source);

            this.Change();
        }

        public void RemoveDocument(string filePath)
        {
            this.FileSystemManager.DeleteFile(filePath);

            this.Change();
        }

        public void Cleanup()
        {
            // Only this instance's folder is deleted; the shared BLACKCAMSolutionTemp folder and
            // other instances' temp folders stay in place.
            string oldPath = this.Path;

            this.FileSystemManager.DeleteDirectory(oldPath);
            // Path is unchanged, so the same Guid-named folder is recreated empty and later Add
            // and GetDocumentFilePaths calls still find Documents.
            this.FileSystemManager.CreateDirectory(this.Path + this.DocumentsDirectory);

            this.Change();
        }

        /// <summary>
        /// Looks in the temp root, not Documents, using only the file name of source.
        /// </summary>
        public bool Exists(string source) => this.FileSystemManager.Exists(System.IO.Path.Combine(this.Path, System.IO.Path.GetFileName(source)));

        public bool DocumentExists(string source)
        {
            string path = this.GetDocumentPath(source);

            return this.FileSystemManager.Exists(path);
        }

        /// <summary>
        /// For example, with source "in/a.pdf" the result is Path + "/Documents/a.pdf" (shown with
        /// '/' as separator).
        /// </summary>
        public string GetDocumentPath(string source) => System.IO.Path.Combine(this.Path + this.DocumentsDirectory, System.IO.Path.GetFileName(source));
    }
}
