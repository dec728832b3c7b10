/*
 * Face translation outcome; a default value reads as Done (0).
 */
namespace StepToTopoDS {
// generated from callers
public enum StepToTopoDS_TranslateFaceError {
  StepToTopoDS_TranslateFaceDone,
  StepToTopoDS_TranslateFaceOther,
}
}
