/*
 * Outcome codes for vertex translation: Done = 0, Other = 1.
 */
namespace StepToTopoDS {
// generated from callers
public enum StepToTopoDS_TranslateVertexError {
  StepToTopoDS_TranslateVertexDone,
  StepToTopoDS_TranslateVertexOther,
}
}
