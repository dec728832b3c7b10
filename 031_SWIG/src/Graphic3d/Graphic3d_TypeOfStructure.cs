/*
 * Structure kinds numbered 0 to 3, with ALL last.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_TypeOfStructure {
  Graphic3d_TOS_WIREFRAME,
  Graphic3d_TOS_SHADING,
  Graphic3d_TOS_COMPUTED,
  Graphic3d_TOS_ALL,
}
}
