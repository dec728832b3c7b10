/*
 * A temporary working folder plus a documents directory. It adds, copies, removes and checks
 * files, cleans up, and raises Changed.
 */
using System;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common
{
    public interface ITempDirectory
    {
        /// <summary>
        /// Changed carries a bool, and RaiseChanged lets callers fire it.
        /// </summary>
        event EventHandler<bool> Changed;

        string Path { get; }
        string DocumentsDirectory { get; }

        void Cleanup();
        void RaiseChanged();
        void Add(IReadOnlyList<string> files);
        void Remove(string source);
        void RemoveDocument(string fileName);
        void Copy(string source, string destination);
        bool Exists(string source);
        bool DocumentExists(string source);
        string GetDocumentPath(string source);
        IReadOnlyList<string> GetDocumentFileNames();
    }
}
