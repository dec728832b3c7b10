namespace AIS {
// generated from callers
public enum AIS_DisplayMode {
  AIS_WireFrame,
  AIS_Shaded,
}
}
