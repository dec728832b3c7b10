/*
 * Plain enum; members take values 0 to 4 in declared order.
 */
namespace AIS {
// generated from callers
public enum AIS_ClearMode {
  AIS_CM_All,
  AIS_CM_Interactive,
  AIS_CM_Filters,
  AIS_CM_StandardModes,
  AIS_CM_TemporaryShapePrs,
}
}
