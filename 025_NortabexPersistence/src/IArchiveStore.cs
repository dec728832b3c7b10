/*
 * Registers archives by data type and path pair, then retrieves them by type.
 */
namespace Nortabex.Persistence
{
    public interface IArchiveStore
    {
        IArchive<T> Get<T>();
        void Add<T>(string archivePath, string solutionPath);
    }
}
