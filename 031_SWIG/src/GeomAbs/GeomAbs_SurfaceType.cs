/*
 * Surface type kinds, implicitly numbered 0 for Plane through 10 for OtherSurface.
 */
namespace GeomAbs {
// generated from callers
public enum GeomAbs_SurfaceType {
  GeomAbs_Plane,
  GeomAbs_Cylinder,
  GeomAbs_Cone,
  GeomAbs_Sphere,
  GeomAbs_Torus,
  GeomAbs_BezierSurface,
  GeomAbs_BSplineSurface,
  GeomAbs_SurfaceOfRevolution,
  GeomAbs_SurfaceOfExtrusion,
  GeomAbs_OffsetSurface,
  GeomAbs_OtherSurface,
}
}
