/*
 * Shape kinds numbered from COMPOUND = 0 to VERTEX = 7, followed by SHAPE = 8.
 */
namespace TopAbs {
// generated from callers
public enum TopAbs_ShapeEnum {
  TopAbs_COMPOUND,
  TopAbs_COMPSOLID,
  TopAbs_SOLID,
  TopAbs_SHELL,
  TopAbs_FACE,
  TopAbs_WIRE,
  TopAbs_EDGE,
  TopAbs_VERTEX,
  TopAbs_SHAPE,
}
}
