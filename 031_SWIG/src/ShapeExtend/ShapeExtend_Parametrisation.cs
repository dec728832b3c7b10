namespace ShapeExtend {
// generated from callers
public enum ShapeExtend_Parametrisation {
  ShapeExtend_Natural,
  ShapeExtend_Uniform,
  ShapeExtend_Unitary,
}
}
