/*
 * Seven states, implicitly numbered 0 to 6 in declaration order.
 */
namespace ChFiDS {
// generated from callers
public enum ChFiDS_State {
  ChFiDS_OnSame,
  ChFiDS_OnDiff,
  ChFiDS_AllSame,
  ChFiDS_BreakPoint,
  ChFiDS_FreeBoundary,
  ChFiDS_Closed,
  ChFiDS_Tangent,
}
}
