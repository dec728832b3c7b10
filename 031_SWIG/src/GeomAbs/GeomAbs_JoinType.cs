namespace GeomAbs {
// generated from callers
public enum GeomAbs_JoinType {
  GeomAbs_Arc,
  GeomAbs_Tangent,
  GeomAbs_Intersection,
}
}
