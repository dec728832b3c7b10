namespace BRepOffset {
// generated from callers
public enum BRepOffset_Mode {
  BRepOffset_Skin,
  BRepOffset_Pipe,
  BRepOffset_RectoVerso,
}
}
