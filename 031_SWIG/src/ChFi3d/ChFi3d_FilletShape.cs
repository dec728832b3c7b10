namespace ChFi3d {
// generated from callers
public enum ChFi3d_FilletShape {
  ChFi3d_Rational,
  ChFi3d_QuasiAngular,
  ChFi3d_Polynomial,
}
}
