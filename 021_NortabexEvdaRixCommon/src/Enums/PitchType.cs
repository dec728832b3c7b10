/*
 * Thread pitch convention; PitchISO is value 0, so it is the default.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum PitchType
    {
        PitchISO,
        PitchUS
    }
}
