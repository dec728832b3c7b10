namespace TopAbs {
// generated from callers
public enum TopAbs_State {
  TopAbs_IN,
  TopAbs_OUT,
  TopAbs_ON,
  TopAbs_UNKNOWN,
}
}
