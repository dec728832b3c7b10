/*
 * Purge outcome codes: success, or a start or end profile lacking contact at either point.
 */
namespace Nortabex.Geometry.Enumeration
{
    public enum PurgeError
    {
        NoError,
        StartProfileNoContactAtStartPoint,
        StartProfileNoContactAtEndPoint,
        EndProfileNoContactAtStartPoint,
        EndProfileNoContactAtEndPoint
    }
}
