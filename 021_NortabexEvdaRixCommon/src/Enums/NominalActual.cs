/*
 * A two-way nominal or actual choice; nominal is value 0, so it is the default.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum NominalActual
    {
        nominal,
        actual
    }
}
