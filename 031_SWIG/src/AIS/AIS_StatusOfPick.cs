/*
 * Plain enum; five members valued 0 to 4 in declared order.
 */
namespace AIS {
// generated from callers
public enum AIS_StatusOfPick {
  AIS_SOP_Error,
  AIS_SOP_NothingSelected,
  AIS_SOP_Removed,
  AIS_SOP_OneSelected,
  AIS_SOP_SeveralSelected,
}
}
