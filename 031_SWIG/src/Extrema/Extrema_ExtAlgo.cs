namespace Extrema {
// generated from callers
public enum Extrema_ExtAlgo {
  Extrema_ExtAlgo_Grad,
  Extrema_ExtAlgo_Tree,
}
}
