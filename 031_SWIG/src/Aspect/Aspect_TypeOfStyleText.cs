namespace Aspect {
// generated from callers
public enum Aspect_TypeOfStyleText {
  Aspect_TOST_NORMAL,
  Aspect_TOST_ANNOTATION,
}
}
