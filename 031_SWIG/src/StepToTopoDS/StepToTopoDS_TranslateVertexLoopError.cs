/*
 * Outcome codes for vertex loop translation: Done = 0, Other = 1.
 */
namespace StepToTopoDS {
// generated from callers
public enum StepToTopoDS_TranslateVertexLoopError {
  StepToTopoDS_TranslateVertexLoopDone,
  StepToTopoDS_TranslateVertexLoopOther,
}
}
