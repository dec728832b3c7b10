/*
 * Three horizontal text alignments; a default value is LEFT, which is 0.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_HorizontalTextAlignment {
  Graphic3d_HTA_LEFT,
  Graphic3d_HTA_CENTER,
  Graphic3d_HTA_RIGHT,
}
}
