/*
 * Enumerates the supported control unit variants, with General as the default zero value and eight
 * specific models after it.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ControlUnitType
    {
        General,
        HeidenhainGRINDplusIT_1000,
        Fanuc31i_300,
        HeidenhainGRINDplus_H640_1,
        Fanuc0i18i21i,
        Fanuc31i_400,
        HeidenhainGRINDplus_H640_17,
        Fanuc31i_600,
        SINUMERIK
    }
}
