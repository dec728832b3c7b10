/*
 * An IsOn switch with its own Dispose method.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface ITrigger
    {
        bool IsOn { get; set; }

        void Dispose();
    }
}
