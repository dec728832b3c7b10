namespace Aspect {
// generated from callers
public enum Aspect_TypeOfFacingModel {
  Aspect_TOFM_BOTH_SIDE,
  Aspect_TOFM_BACK_SIDE,
  Aspect_TOFM_FRONT_SIDE,
}
}
