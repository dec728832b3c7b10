/*
 * Two calls, Wait and Continue, for entering and leaving a loading state.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ILoadingIndicator
    {

        void Wait();
        void Continue();
    }
}
