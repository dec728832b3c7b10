/*
 * Return statuses numbered 0 for RetVoid through 4 for RetStop.
 */
namespace IFSelect {
// generated from callers
public enum IFSelect_ReturnStatus {
  IFSelect_RetVoid,
  IFSelect_RetDone,
  IFSelect_RetError,
  IFSelect_RetFail,
  IFSelect_RetStop,
}
}
