/*
 * Values by position: pscrCurve3d is 0, pscrPcurveS1 is 1 and pscrPcurveS2 is 2.
 */
namespace StepGeom {
// generated from callers
public enum StepGeom_PreferredSurfaceCurveRepresentation {
  StepGeom_pscrCurve3d,
  StepGeom_pscrPcurveS1,
  StepGeom_pscrPcurveS2,
}
}
