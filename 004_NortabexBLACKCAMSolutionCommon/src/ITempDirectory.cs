/*
 * Manages a temporary directory and a separate documents directory: files are added, removed,
 * copied and tested for existence, and document paths are resolved. IsChanged and Change mark
 * modification and are observable, and Cleanup tidies the directory.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Nortabex.EventHandling;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ITempDirectory : IObservable, INotifyPropertyChanged
    {
        bool IsChanged { get; set; }
        string Path { get; }
        string DocumentsDirectory { get; }

        void Cleanup();

        void Add(IReadOnlyList<string> files);
        void Remove(string source);
        void RemoveDocument(string filePath);
        void Copy(string source, string destination);
        bool Exists(string source);
        bool DocumentExists(string source);
        string GetDocumentPath(string source);
        IReadOnlyList<string> GetDocumentFilePaths();
        void Change();
    }
}
