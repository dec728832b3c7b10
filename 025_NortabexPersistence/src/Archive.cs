using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Nortabex.Persistence
{
    /// <summary>
    /// Holds one typed settings object backed by a JSON file in the user's data location, seeded
    /// from a shipped default file.
    /// </summary>
    public class Archive<T> : IArchive<T>
    {
        /// <summary>
        /// The constructor runs Load, so both files are read and Data is set as soon as an instance
        /// exists.
        /// </summary>
        public Archive(string archivePath, string solutionPath, ICodec codec)
        {
            Codec = codec;
            ArchivePath = archivePath;
            SolutionPath = solutionPath;
            Load();
        }

        public T Data { get; private set; }

        private ICodec Codec { get; }

        private string ArchivePath { get; }

        private string SolutionPath { get; }

        /// <summary>
        /// The shipped path is resolved against the application base directory, not the current
        /// working directory.
        /// </summary>
        public void Load()
        {
            // Path to the .json InitialValues stored in the solution
            var solutionPath = Path.Combine(Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory), SolutionPath);

            // If archive doesn't exist, this is the first time we run the program
            if (!File.Exists(ArchivePath))
            {
                // We ensure folder exists
                Directory.CreateDirectory(Path.GetDirectoryName(ArchivePath) ?? throw new ArgumentNullException(nameof(ArchivePath)));

                // Copy the files we have in the solution to our data dir
                File.Copy(solutionPath, ArchivePath);

                // Decode our data
                Data = Codec.Decode<T>(File.ReadAllText(ArchivePath));

                // On first run the user copy is identical to the shipped file, so there is nothing
                // to merge.
                return;
            }

            // Read the data from the solution folder, which is the one that might have updated data
            var incomingData = File.ReadAllText(solutionPath);

            // Read our archived data, which may or may not have changed by now
            var targetData = File.ReadAllText(ArchivePath);

            // We merge the two
            var mergedData = Codec.Merge(targetData, incomingData);

            // Decode the merged data
            Data = Codec.Decode<T>(mergedData);
        }

        /// <summary>
        /// This overwrites the whole user file with the current Data. The next Load merges the
        /// shipped defaults in again.
        /// </summary>
        public void Save()
        {
            // Encode data
            var jsonNode = Codec.Encode(Data);

            // Write the result in the destination folder
            File.WriteAllText(ArchivePath, jsonNode);
        }
    }
}
