/*
 * Exposes decoded data of type T, with reload and write-back operations.
 */
namespace Nortabex.Persistence
{
    public interface IArchive<out T>
    {
        T Data { get; }
        void Load();
        void Save();
    }
}
