/*
 * Three distinct values, 0 to 2, each with three names. For example, V3d_TOBM_NEVER_DISPLAYED,
 * Graphic3d_TOBM_DISABLE and BackCulled all equal 2.
 */
namespace V3d {
// generated from callers
public enum V3d_TypeOfBackfacingModel {
  Graphic3d_TypeOfBackfacingModel_Auto,
  Graphic3d_TypeOfBackfacingModel_DoubleSided,
  Graphic3d_TypeOfBackfacingModel_BackCulled,
  /// <summary>
  /// Since several names share one value, Enum.ToString on a value may return any of those names.
  /// </summary>
  Graphic3d_TOBM_AUTOMATIC = Graphic3d_TypeOfBackfacingModel_Auto,
  Graphic3d_TOBM_FORCE = Graphic3d_TypeOfBackfacingModel_DoubleSided,
  Graphic3d_TOBM_DISABLE = Graphic3d_TypeOfBackfacingModel_BackCulled,
  V3d_TOBM_AUTOMATIC = Graphic3d_TypeOfBackfacingModel_Auto,
  V3d_TOBM_ALWAYS_DISPLAYED = Graphic3d_TypeOfBackfacingModel_DoubleSided,
  V3d_TOBM_NEVER_DISPLAYED = Graphic3d_TypeOfBackfacingModel_BackCulled,
}
}
