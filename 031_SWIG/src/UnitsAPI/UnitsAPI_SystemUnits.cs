namespace UnitsAPI {
// generated from callers
public enum UnitsAPI_SystemUnits {
  UnitsAPI_DEFAULT,
  UnitsAPI_SI,
  UnitsAPI_MDTV,
}
}
