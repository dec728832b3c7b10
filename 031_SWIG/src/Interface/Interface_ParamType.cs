/*
 * Parameter kinds numbered 0 for ParamMisc through 10 for ParamBinary, in declaration order.
 */
namespace Interface {
// generated from callers
public enum Interface_ParamType {
  Interface_ParamMisc,
  Interface_ParamInteger,
  Interface_ParamReal,
  Interface_ParamIdent,
  Interface_ParamVoid,
  Interface_ParamText,
  Interface_ParamEnum,
  Interface_ParamLogical,
  Interface_ParamSub,
  Interface_ParamHexa,
  Interface_ParamBinary,
}
}
