/*
 * Four distinct light kinds, 0 to 3, each with three names. For example, V3d_SPOT and
 * Graphic3d_TOLS_SPOT both equal Spot, which is 3.
 */
namespace V3d {
// generated from callers
public enum V3d_TypeOfLight {
  Graphic3d_TypeOfLightSource_Ambient,
  Graphic3d_TypeOfLightSource_Directional,
  Graphic3d_TypeOfLightSource_Positional,
  Graphic3d_TypeOfLightSource_Spot,
  /// <summary>
  /// Aliases share one value, so a switch statement may list only one name per value.
  /// </summary>
  Graphic3d_TOLS_AMBIENT = Graphic3d_TypeOfLightSource_Ambient,
  Graphic3d_TOLS_DIRECTIONAL = Graphic3d_TypeOfLightSource_Directional,
  Graphic3d_TOLS_POSITIONAL = Graphic3d_TypeOfLightSource_Positional,
  Graphic3d_TOLS_SPOT = Graphic3d_TypeOfLightSource_Spot,
  V3d_AMBIENT = Graphic3d_TypeOfLightSource_Ambient,
  V3d_DIRECTIONAL = Graphic3d_TypeOfLightSource_Directional,
  V3d_POSITIONAL = Graphic3d_TypeOfLightSource_Positional,
  V3d_SPOT = Graphic3d_TypeOfLightSource_Spot,
}
}
