/*
 * Whether a thread curves bucket is still empty or holds data that is ready.
 */
namespace Nortabex.BLACKCAMSolution.Common.Enums
{
    public enum ThreadCurvesBucketStatus
    {
        Empty,
        DataReady
    }
}
