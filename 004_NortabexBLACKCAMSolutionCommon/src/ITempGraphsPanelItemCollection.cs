/*
 * An executable panel that can also be aborted or finished.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ITempGraphsPanelItemCollection : IExecutablePanelItemCollection
    {
        bool IsAborted { get; set; }

        void Abort();
        void Finish();
    }
}
