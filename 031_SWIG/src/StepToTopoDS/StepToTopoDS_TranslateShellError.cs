/*
 * Outcome codes for shell translation: Done = 0, Other = 1.
 */
namespace StepToTopoDS {
// generated from callers
public enum StepToTopoDS_TranslateShellError {
  StepToTopoDS_TranslateShellDone,
  StepToTopoDS_TranslateShellOther,
}
}
