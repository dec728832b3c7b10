/*
 * Supplies an error message and a text describing the valid range.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IValidator
    {
        string ErrorMessage { get; }

        string GetRangeDescription();
    }
}
