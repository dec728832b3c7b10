namespace IntRes2d {
// generated from callers
public enum IntRes2d_Position {
  IntRes2d_Head,
  IntRes2d_Middle,
  IntRes2d_End,
}
}
