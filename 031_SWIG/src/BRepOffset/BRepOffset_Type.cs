/*
 * Five classifications, implicitly numbered 0 to 4 in declaration order.
 */
namespace BRepOffset {
// generated from callers
public enum BRepOffset_Type {
  BRepOffset_Convex,
  BRepOffset_Concave,
  BRepOffset_Tangent,
  BRepOffset_FreeBoundary,
  BRepOffset_Other,
}
}
