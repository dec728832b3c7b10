/*
 * Names curve types 0 to 8; the short aliases reuse those numbers, so Line equals 0 and
 * BSplineCurve equals 6.
 */
namespace GeomAbs {
// generated from callers
public enum GeomAbs_CurveType {
  GeomAbs_Line,
  GeomAbs_Circle,
  GeomAbs_Ellipse,
  GeomAbs_Hyperbola,
  GeomAbs_Parabola,
  GeomAbs_BezierCurve,
  GeomAbs_BSplineCurve,
  GeomAbs_OffsetCurve,
  GeomAbs_OtherCurve,
  Line = GeomAbs_Line,
  Circle = GeomAbs_Circle,
  BSplineCurve = GeomAbs_BSplineCurve,
  OtherCurve = GeomAbs_OtherCurve,
}
}
