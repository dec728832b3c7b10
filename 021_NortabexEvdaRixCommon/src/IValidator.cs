/*
 * Exposes only a read-only error message string.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface IValidator
    {
        string ErrorMessage { get; }
    }
}
