/*
 * Groups the three Fanuc control unit variants so callers can test for any of them with one call.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public static class ControlUnitTypeExtensions
    {
        public static bool IsFanuc(this ControlUnitType controlUnitType)
        {
            return controlUnitType == ControlUnitType.Fanuc0i18i21i
                   || controlUnitType == ControlUnitType.Fanuc31i_300
                   || controlUnitType == ControlUnitType.Fanuc31i_400;
        }
    }
}
