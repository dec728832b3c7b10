namespace V3d {
// generated from callers
public enum V3d_TypeOfAxe {
  V3d_X,
  V3d_Y,
  V3d_Z,
}
}
