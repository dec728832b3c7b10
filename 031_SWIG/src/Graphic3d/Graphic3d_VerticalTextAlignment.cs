/*
 * Vertical text alignments numbered 0 for BOTTOM through 3.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_VerticalTextAlignment {
  Graphic3d_VTA_BOTTOM,
  Graphic3d_VTA_CENTER,
  Graphic3d_VTA_TOP,
  Graphic3d_VTA_TOPFIRSTLINE,
}
}
