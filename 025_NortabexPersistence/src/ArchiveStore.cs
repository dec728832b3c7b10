/*
 * Holds a list of lazily built archives, each made with a BasicJsonCodec from its two paths, and
 * returns the one matching a requested type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Nortabex.Persistence
{
    public class ArchiveStore : IArchiveStore
    {
        public ArchiveStore()
        {
            Archives = new List<Lazy<object>>();
        }

        private List<Lazy<object>> Archives { get; }

        public IArchive<T> Get<T>()
        {
            // Testing each entry reads its Value, so one lookup builds every registered archive;
            // Single throws unless exactly one matches.
            return (IArchive<T>)Archives.Single(x => x.Value is IArchive<T>).Value;
        }

        /// <summary>
        /// archivePath becomes the user file path and solutionPath the shipped path relative to the
        /// base directory.
        /// </summary>
        public void Add<T>(string archivePath, string solutionPath)
        {
            Archives.Add(new Lazy<object>(() =>
            {
                var archive = new Archive<T>(
                    archivePath, 
                    solutionPath,
                    new BasicJsonCodec()
                );
                 archive.Load();

                 return archive;
            }));
        }
    }
}
