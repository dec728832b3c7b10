/*
 * Numeric values are explicit and do not follow declaration order, so any code storing the integer
 * must use these numbers rather than positions.
 */
namespace Nortabex.EvdaRix.Common.Enums
{
    public enum ControlUnitType
    {
        General = 0,
        HeidenhainGRINDplusIT_1000 = 1,
        HeidenhainGRINDplus_H640_1 = 3,
        HeidenhainGRINDplus_H640_17 = 6,
        Fanuc0i18i21i = 4,
        Fanuc31i_300 = 2,
        Fanuc31i_400 = 5
    }
}
