namespace Graphic3d {
// generated from callers
public enum Graphic3d_TypeOfMaterial {
  Graphic3d_MATERIAL_ASPECT,
  Graphic3d_MATERIAL_PHYSIC,
}
}
