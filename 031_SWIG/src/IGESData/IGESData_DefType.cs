/*
 * Definition type states numbered 0 to 5 in the order listed.
 */
namespace IGESData {
// generated from callers
public enum IGESData_DefType {
  IGESData_DefVoid,
  IGESData_DefValue,
  IGESData_DefReference,
  IGESData_DefAny,
  IGESData_ErrorVal,
  IGESData_ErrorRef,
}
}
