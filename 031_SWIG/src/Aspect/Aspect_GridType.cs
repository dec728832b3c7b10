namespace Aspect {
// generated from callers
public enum Aspect_GridType {
  Aspect_GT_Rectangular,
  Aspect_GT_Circular,
}
}
