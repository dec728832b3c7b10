namespace IntRes2d {
// generated from callers
public enum IntRes2d_Situation {
  IntRes2d_Inside,
  IntRes2d_Outside,
  IntRes2d_Unknown,
}
}
