namespace TDataStd {
// generated from callers
public enum TDataStd_RealEnum {
  TDataStd_SCALAR,
  TDataStd_LENGTH,
  TDataStd_ANGULAR,
}
}
