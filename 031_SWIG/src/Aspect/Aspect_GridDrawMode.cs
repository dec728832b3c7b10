namespace Aspect {
// generated from callers
public enum Aspect_GridDrawMode {
  Aspect_GDM_Lines,
  Aspect_GDM_Points,
  Aspect_GDM_None,
}
}
