namespace V3d {
// generated from callers
public enum V3d_StereoDumpOptions {
  V3d_SDO_MONO,
  V3d_SDO_LEFT_EYE,
  V3d_SDO_RIGHT_EYE,
  V3d_SDO_BLENDED,
}
}
