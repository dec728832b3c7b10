/*
 * Selects which property accessors LogPropertyCall logs.
 */
namespace Nortabex.BLACKCAMSolution.Logging.Enums
{
    public enum LogMode
    {
        Both,
        GetOnly,
        SetOnly
    }
}
