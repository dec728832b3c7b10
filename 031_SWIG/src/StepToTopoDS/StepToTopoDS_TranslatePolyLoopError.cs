/*
 * Outcome codes for polygon loop translation: Done = 0, Other = 1.
 */
namespace StepToTopoDS {
// generated from callers
public enum StepToTopoDS_TranslatePolyLoopError {
  StepToTopoDS_TranslatePolyLoopDone,
  StepToTopoDS_TranslatePolyLoopOther,
}
}
