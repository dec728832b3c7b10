/*
 * Continuity orders ranked from C0 at 0 up to CN at 6.
 */
namespace GeomAbs {
// generated from callers
public enum GeomAbs_Shape {
  GeomAbs_C0,
  GeomAbs_G1,
  GeomAbs_C1,
  GeomAbs_G2,
  GeomAbs_C2,
  GeomAbs_C3,
  GeomAbs_CN,
}
}
