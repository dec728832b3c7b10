/*
 * Six evolution kinds, numbered from PRIMITIVE = 0 to SELECTED = 5.
 */
namespace TNaming {
// generated from callers
public enum TNaming_Evolution {
  TNaming_PRIMITIVE,
  TNaming_GENERATED,
  TNaming_MODIFY,
  TNaming_DELETE,
  TNaming_REPLACE,
  TNaming_SELECTED,
}
}
