/*
 * Named environment textures numbered 0 to 8, with the unknown entry last.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_NameOfTextureEnv {
  Graphic3d_NOT_ENV_CLOUDS,
  Graphic3d_NOT_ENV_CV,
  Graphic3d_NOT_ENV_MEDIT,
  Graphic3d_NOT_ENV_PEARL,
  Graphic3d_NOT_ENV_SKY1,
  Graphic3d_NOT_ENV_SKY2,
  Graphic3d_NOT_ENV_LINES,
  Graphic3d_NOT_ENV_ROAD,
  Graphic3d_NOT_ENV_UNKNOWN,
}
}
