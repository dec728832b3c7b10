/*
 * Thread standard, ISO or UN; ISO is the default zero value.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ThreadStandard
    {
        ISO,
        UN
    }
}
