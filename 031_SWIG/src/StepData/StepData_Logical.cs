namespace StepData {
// generated from callers
public enum StepData_Logical {
  StepData_LFalse,
  StepData_LTrue,
  StepData_LUnknown,
}
}
