namespace StepToTopoDS {
// generated from callers
public enum StepToTopoDS_BuilderError {
  StepToTopoDS_BuilderDone,
  StepToTopoDS_BuilderOther,
}
}
