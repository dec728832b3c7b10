/*
 * Twelve naming kinds, numbered in declared order from UNKNOWN = 0 to SHELLIN = 11.
 */
namespace TNaming {
// generated from callers
public enum TNaming_NameType {
  TNaming_UNKNOWN,
  TNaming_IDENTITY,
  TNaming_MODIFUNTIL,
  TNaming_GENERATION,
  TNaming_INTERSECTION,
  TNaming_UNION,
  TNaming_SUBSTRACTION,
  TNaming_CONSTSHAPE,
  TNaming_FILTERBYNEIGHBOURGS,
  TNaming_ORIENTATION,
  TNaming_WIREIN,
  TNaming_SHELLIN,
}
}
