namespace AIS {
// generated from callers
public enum AIS_TypeOfPlane {
  AIS_TOPL_Unknown,
  AIS_TOPL_XYPlane,
  AIS_TOPL_XZPlane,
  AIS_TOPL_YZPlane,
}
}
