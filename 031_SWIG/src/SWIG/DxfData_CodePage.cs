namespace SWIG {
// generated from callers
public enum DxfData_CodePage {
}
}
