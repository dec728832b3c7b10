/*
 * A panel that can be executed, with CanExecute, an ErrorMessage and an IsKeepOpen flag.
 */
using Nortabex.BLACKCAMSolution.Common.PanelItems;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IExecutablePanelItemCollection : IPanelItemCollection
    {
        bool IsKeepOpen { get; }
        string ErrorMessage { get; }

        void Execute();
        bool CanExecute();
    }
}
