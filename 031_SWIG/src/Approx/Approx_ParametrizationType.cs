namespace Approx {
// generated from callers
public enum Approx_ParametrizationType {
  Approx_ChordLength,
  Approx_Centripetal,
  Approx_IsoParametric,
}
}
