/*
 * Output choices: shaded = 0, wireframe = 1, both = 2.
 */
namespace VrmlAPI {
// generated from callers
public enum VrmlAPI_RepresentationOfShape {
  VrmlAPI_ShadedRepresentation,
  VrmlAPI_WireFrameRepresentation,
  VrmlAPI_BothRepresentation,
}
}
