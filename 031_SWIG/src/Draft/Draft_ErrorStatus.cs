/*
 * Four statuses numbered 0 to 3; Draft_NoError is 0.
 */
namespace Draft {
// generated from callers
public enum Draft_ErrorStatus {
  Draft_NoError,
  Draft_FaceRecomputation,
  Draft_EdgeRecomputation,
  Draft_VertexRecomputation,
}
}
