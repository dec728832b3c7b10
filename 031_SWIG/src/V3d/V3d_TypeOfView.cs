namespace V3d {
// generated from callers
public enum V3d_TypeOfView {
  V3d_ORTHOGRAPHIC,
  V3d_PERSPECTIVE,
}
}
