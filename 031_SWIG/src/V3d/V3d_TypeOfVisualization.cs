namespace V3d {
// generated from callers
public enum V3d_TypeOfVisualization {
  V3d_WIREFRAME,
  V3d_ZBUFFER,
}
}
