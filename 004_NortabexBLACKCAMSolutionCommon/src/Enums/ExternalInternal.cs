/*
 * Marks something as external or internal; the @ prefix lets the keyword internal serve as a
 * member name.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ExternalInternal
    {
        external,
        @internal
    }
}
