/*
 * Names the NC control units a program can target, plus a General entry.
 */
namespace Nortabex.PostProcessor.Classes
{
	public enum ControlUnitType
	{
		General,
        HeidenhainGRINDplusIT_1000,
        Fanuc31i_300,
		HeidenhainGRINDplus_H640_1,
		Fanuc0i18i21i,
        Fanuc31i_400,
		HeidenhainGRINDplus_H640_17
		}
}
