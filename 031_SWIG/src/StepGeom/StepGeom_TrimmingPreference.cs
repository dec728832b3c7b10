/*
 * Trimming preferences; a default value is Cartesian (0), not Unspecified (2).
 */
namespace StepGeom {
// generated from callers
public enum StepGeom_TrimmingPreference {
  StepGeom_tpCartesian,
  StepGeom_tpParameter,
  StepGeom_tpUnspecified,
}
}
