/*
 * Outcome codes for Tcp track creation, including missing start or end contacts.
 */
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public enum ProfilingError
    {
        NoError,
        NoContactAtStartPoint,
        NoContactAtEndPoint,
        UnknowError
    }
}
