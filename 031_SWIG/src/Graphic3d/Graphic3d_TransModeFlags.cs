/*
 * Bit flags for transform persistence; ZoomRotatePers combines 0x0002 and 0x0008 into 0x000A, and
 * None is zero.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_TransModeFlags {
  Graphic3d_TMF_None = 0x0000,
  Graphic3d_TMF_ZoomPers = 0x0002,
  Graphic3d_TMF_RotatePers = 0x0008,
  Graphic3d_TMF_TriedronPers = 0x0020,
  Graphic3d_TMF_2d = 0x0040,
  Graphic3d_TMF_CameraPers = 0x0080,
  Graphic3d_TMF_ZoomRotatePers = Graphic3d_TMF_ZoomPers | Graphic3d_TMF_RotatePers,
}
}
