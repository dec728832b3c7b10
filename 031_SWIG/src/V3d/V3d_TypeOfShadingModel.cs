/*
 * Seven distinct values, from DEFAULT = -1 through PbrFacet = 5; every other name is an alias of
 * one of them.
 */
namespace V3d {
// generated from callers
public enum V3d_TypeOfShadingModel {
  Graphic3d_TypeOfShadingModel_DEFAULT = -1,
  Graphic3d_TypeOfShadingModel_Unlit = 0,
  /// <summary>
  /// Counting continues from Unlit = 0, so PhongFacet = 1, Gouraud = 2, Phong = 3, Pbr = 4 and
  /// PbrFacet = 5.
  /// </summary>
  Graphic3d_TypeOfShadingModel_PhongFacet,
  Graphic3d_TypeOfShadingModel_Gouraud,
  Graphic3d_TypeOfShadingModel_Phong,
  Graphic3d_TypeOfShadingModel_Pbr,
  Graphic3d_TypeOfShadingModel_PbrFacet,
  Graphic3d_TOSM_DEFAULT = Graphic3d_TypeOfShadingModel_DEFAULT,
  Graphic3d_TOSM_UNLIT = Graphic3d_TypeOfShadingModel_Unlit,
  Graphic3d_TOSM_FACET = Graphic3d_TypeOfShadingModel_PhongFacet,
  Graphic3d_TOSM_VERTEX = Graphic3d_TypeOfShadingModel_Gouraud,
  Graphic3d_TOSM_FRAGMENT = Graphic3d_TypeOfShadingModel_Phong,
  Graphic3d_TOSM_PBR = Graphic3d_TypeOfShadingModel_Pbr,
  Graphic3d_TOSM_PBR_FACET = Graphic3d_TypeOfShadingModel_PbrFacet,
  Graphic3d_TOSM_NONE = Graphic3d_TOSM_UNLIT,
  /// <summary>
  /// This alias goes through a chain: V3d_COLOR equals TOSM_NONE, which equals TOSM_UNLIT, which
  /// equals Unlit, so the value is 0. In the same way, V3d_PHONG comes out as 3.
  /// </summary>
  V3d_COLOR = Graphic3d_TOSM_NONE,
  V3d_FLAT = Graphic3d_TOSM_FACET,
  V3d_GOURAUD = Graphic3d_TOSM_VERTEX,
  V3d_PHONG = Graphic3d_TOSM_FRAGMENT,
}
}
