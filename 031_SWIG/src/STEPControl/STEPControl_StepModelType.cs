/*
 * Model kinds numbered 0 through 7 in declared order; reordering the members would change those
 * ints.
 */
namespace STEPControl {
// generated from callers
public enum STEPControl_StepModelType {
  STEPControl_AsIs,
  STEPControl_ManifoldSolidBrep,
  STEPControl_BrepWithVoids,
  STEPControl_FacetedBrep,
  STEPControl_FacetedBrepAndBrepWithVoids,
  STEPControl_ShellBasedSurfaceModel,
  STEPControl_GeometricCurveSet,
  STEPControl_Hybrid,
}
}
