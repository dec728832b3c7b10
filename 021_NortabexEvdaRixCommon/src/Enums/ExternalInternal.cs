/*
 * A two-way choice; the second member is written with @ because internal is a C# keyword.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum ExternalInternal
    {
        external,
        @internal
    }
}
