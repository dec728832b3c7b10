namespace Aspect {
// generated from callers
public enum Aspect_FillMethod {
  Aspect_FM_NONE,
  Aspect_FM_CENTERED,
  Aspect_FM_TILED,
  Aspect_FM_STRETCH,
}
}
