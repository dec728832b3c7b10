/*
 * Five statuses numbered 0 to 4; ChFiDS_Ok is 0.
 */
namespace ChFiDS {
// generated from callers
public enum ChFiDS_ErrorStatus {
  ChFiDS_Ok,
  ChFiDS_Error,
  ChFiDS_WalkingFailure,
  ChFiDS_StartsolFailure,
  ChFiDS_TwistedSurface,
}
}
