namespace Aspect {
// generated from callers
public enum Aspect_TypeOfDeflection {
  Aspect_TOD_RELATIVE,
  Aspect_TOD_ABSOLUTE,
}
}
