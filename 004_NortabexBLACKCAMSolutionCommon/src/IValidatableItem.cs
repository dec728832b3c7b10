/*
 * Gives access to the IValidator for the item.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IValidatableItem
    {
        IValidator Validator { get; }
    }
}
