namespace Aspect {
// generated from callers
public enum Aspect_TypeOfUpdate {
  Aspect_TOU_ASAP,
  Aspect_TOU_WAIT,
}
}
