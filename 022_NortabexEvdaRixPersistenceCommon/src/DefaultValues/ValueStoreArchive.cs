/*
 * Encodes the held value store with its codec and writes the text to a fixed path.
 */
using System.IO;

namespace Nortabex.EvdaRix.Persistence.Common.DefaultValues
{
    public class ValueStoreArchive : IArchive
    {
        public ValueStoreArchive(IValueStore store, ICodec codec, string path)
        {
            Store = store;
            Codec = codec;
            Path = path;
        }

        private IValueStore Store { get; }

        private ICodec Codec { get; }

        private string Path { get; }

        public void Save()
        {
            var data = Codec.Encode(Store);

            // Overwrites any existing file; a codec failure on the line above leaves the file
            // unchanged.
            File.WriteAllText(Path, data);
        }
    }
}
