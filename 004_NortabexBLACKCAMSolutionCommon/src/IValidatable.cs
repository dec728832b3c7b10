/*
 * Validates itself and reports the result as a bool.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IValidatable
    {
        bool Validate();
    }
}
