/*
 * Offset result codes numbered 0 to 9 in declaration order; BRepOffset_NoError is 0 and so the
 * default.
 */
namespace BRepOffset {
// generated from callers
public enum BRepOffset_Error {
  BRepOffset_NoError,
  BRepOffset_UnknownError,
  BRepOffset_BadNormalsOnGeometry,
  BRepOffset_C0Geometry,
  BRepOffset_NullOffset,
  BRepOffset_NotConnectedShell,
  BRepOffset_CannotTrimEdges,
  BRepOffset_CannotFuseVertices,
  BRepOffset_CannotExtentEdge,
  BRepOffset_UserBreak,
}
}
