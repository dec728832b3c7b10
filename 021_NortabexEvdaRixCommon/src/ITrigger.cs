/*
 * A single settable on/off flag.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface ITrigger
    {
        bool IsOn { get; set; }
    }
}
