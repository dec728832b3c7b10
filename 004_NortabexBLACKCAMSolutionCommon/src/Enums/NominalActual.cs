/*
 * Marks data as nominal or actual; nominal is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum NominalActual
    {
        nominal,
        actual
    }
}
