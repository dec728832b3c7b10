namespace Graphic3d {
// generated from callers
public enum Graphic3d_TypeOfConnection {
  Graphic3d_TOC_ANCESTOR,
  Graphic3d_TOC_DESCENDANT,
}
}
