/*
 * Value kinds numbered 0 to 10, listed in the same order as Interface_ParamType, so equal
 * positions share a number.
 */
namespace MoniTool {
// generated from callers
public enum MoniTool_ValueType {
  MoniTool_ValueMisc,
  MoniTool_ValueInteger,
  MoniTool_ValueReal,
  MoniTool_ValueIdent,
  MoniTool_ValueVoid,
  MoniTool_ValueText,
  MoniTool_ValueEnum,
  MoniTool_ValueLogical,
  MoniTool_ValueSub,
  MoniTool_ValueHexa,
  MoniTool_ValueBinary,
}
}
