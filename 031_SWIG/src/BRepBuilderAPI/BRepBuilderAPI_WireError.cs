/*
 * Wire build states 0 to 3, with WireDone as 0.
 */
namespace BRepBuilderAPI {
// generated from callers
public enum BRepBuilderAPI_WireError {
  BRepBuilderAPI_WireDone,
  BRepBuilderAPI_EmptyWire,
  BRepBuilderAPI_DisconnectedWire,
  BRepBuilderAPI_NonManifoldWire,
}
}
