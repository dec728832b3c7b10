namespace AIS {
// generated from callers
public enum AIS_TypeOfAxis {
  AIS_TOAX_Unknown,
  AIS_TOAX_XAxis,
  AIS_TOAX_YAxis,
  AIS_TOAX_ZAxis,
}
}
