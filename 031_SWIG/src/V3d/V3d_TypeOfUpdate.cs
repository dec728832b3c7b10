namespace V3d {
// generated from callers
public enum V3d_TypeOfUpdate {
  V3d_ASAP,
  V3d_WAIT,
}
}
