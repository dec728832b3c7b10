/*
 * Exposes the validator that belongs to this item.
 */
namespace Nortabex.EvdaRix.Common
{
    public interface IValidatableItem
    {
        IValidator Validator { get; }
    }
}
