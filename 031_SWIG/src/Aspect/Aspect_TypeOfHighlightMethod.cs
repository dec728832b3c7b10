namespace Aspect {
// generated from callers
public enum Aspect_TypeOfHighlightMethod {
  Aspect_TOHM_COLOR,
  Aspect_TOHM_BOUNDBOX,
}
}
