/*
 * A panel item collection that can be run, reporting an error message and whether the panel stays
 * open.
 */
using Nortabex.EvdaRix.Common.PanelItems;

namespace Nortabex.EvdaRix.Common
{
    public interface IExecutablePanelItemCollection : IPanelItemCollection
    {
        bool IsKeepOpen { get; }
        string ErrorMessage { get; }

        void Execute();
        bool CanExecute();
    }
}
