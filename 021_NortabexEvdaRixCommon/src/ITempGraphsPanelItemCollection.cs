/*
 * Executable panel items for temporary graphs that can be aborted or finished.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface ITempGraphsPanelItemCollection : IExecutablePanelItemCollection
    {
        bool IsAborted { get; set; }

        void Abort();
        void Finish();
    }
}
