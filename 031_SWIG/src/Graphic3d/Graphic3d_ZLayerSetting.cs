/*
 * Depth settings, each a distinct single bit: 1, 2, 4 and 8.
 */
namespace Graphic3d {
// generated from callers
public enum Graphic3d_ZLayerSetting {
  Graphic3d_ZLayerDepthTest = 1,
  Graphic3d_ZLayerDepthWrite = 2,
  Graphic3d_ZLayerDepthClear = 4,
  Graphic3d_ZLayerDepthOffset = 8,
}
}
