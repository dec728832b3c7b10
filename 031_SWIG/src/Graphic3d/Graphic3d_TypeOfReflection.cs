/*
 * Reflection kinds starting explicitly at 0, so EMISSION equals 3.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_TypeOfReflection {
  Graphic3d_TOR_AMBIENT = 0,
  Graphic3d_TOR_DIFFUSE,
  Graphic3d_TOR_SPECULAR,
  Graphic3d_TOR_EMISSION,
}
}
