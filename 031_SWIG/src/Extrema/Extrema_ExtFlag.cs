namespace Extrema {
// generated from callers
public enum Extrema_ExtFlag {
  Extrema_ExtFlag_MIN,
  Extrema_ExtFlag_MAX,
  Extrema_ExtFlag_MINMAX,
}
}
