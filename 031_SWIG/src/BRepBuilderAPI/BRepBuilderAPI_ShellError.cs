/*
 * Shell build states 0 to 3; ShellDone is 0, the default value.
 */
namespace BRepBuilderAPI {
// generated from callers
public enum BRepBuilderAPI_ShellError {
  BRepBuilderAPI_ShellDone,
  BRepBuilderAPI_EmptyShell,
  BRepBuilderAPI_DisconnectedShell,
  BRepBuilderAPI_ShellParametersOutOfRange,
}
}
