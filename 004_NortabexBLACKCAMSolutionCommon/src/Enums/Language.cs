/*
 * Four selectable languages, with German as the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum Language
    {
        German,
        English,
        French,
        Italian
    }
}
