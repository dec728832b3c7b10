/*
 * Two calls, Wait and Continue, to enter and leave a busy state.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface ILoadingIndicator
    {
        void Wait();
        void Continue();
    }
}
