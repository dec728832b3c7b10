/*
 * Lists B-spline knot distribution kinds, numbered 0 to 3 in order.
 */
namespace GeomAbs {
// generated from callers
public enum GeomAbs_BSplKnotDistribution {
  GeomAbs_NonUniform,
  GeomAbs_Uniform,
  GeomAbs_QuasiUniform,
  GeomAbs_PiecewiseBezier,
}
}
