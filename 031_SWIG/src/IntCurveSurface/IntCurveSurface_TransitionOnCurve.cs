/*
 * Transition kinds on a curve: Tangent 0, In 1, Out 2.
 */
namespace IntCurveSurface {
// generated from callers
public enum IntCurveSurface_TransitionOnCurve {
  IntCurveSurface_Tangent,
  IntCurveSurface_In,
  IntCurveSurface_Out,
}
}
