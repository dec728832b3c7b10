/*
 * Definition list states numbered 0 to 4 in the order listed.
 */
namespace IGESData {
// generated from callers
public enum IGESData_DefList {
  IGESData_DefNone,
  IGESData_DefOne,
  IGESData_DefSeveral,
  IGESData_ErrorOne,
  IGESData_ErrorSeveral,
}
}
