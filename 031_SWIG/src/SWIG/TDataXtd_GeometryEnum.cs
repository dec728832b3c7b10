/*
 * Enum of geometry kinds; positions give values from TDataXtd_ANY_GEOM = 0 to TDataXtd_CYLINDER =
 * 7.
 */
namespace SWIG {
// generated from callers
public enum TDataXtd_GeometryEnum {
  TDataXtd_ANY_GEOM,
  TDataXtd_POINT,
  TDataXtd_LINE,
  TDataXtd_CIRCLE,
  TDataXtd_ELLIPSE,
  TDataXtd_SPLINE,
  TDataXtd_PLANE,
  TDataXtd_CYLINDER,
}
}
