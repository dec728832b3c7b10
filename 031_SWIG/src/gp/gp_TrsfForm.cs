/*
 * Nine transformation forms, valued zero through eight in declaration order.
 */
namespace gp {
// generated from callers
public enum gp_TrsfForm {
  gp_Identity,
  gp_Rotation,
  gp_Translation,
  gp_PntMirror,
  gp_Ax1Mirror,
  gp_Ax2Mirror,
  gp_Scale,
  gp_CompoundTrsf,
  gp_Other,
}
}
