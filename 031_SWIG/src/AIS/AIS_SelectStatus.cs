namespace AIS {
// generated from callers
public enum AIS_SelectStatus {
  AIS_SS_Added,
  AIS_SS_Removed,
  AIS_SS_NotDone,
}
}
