/*
 * Specializes the face divider with its own native Perform and a MaxArea query. Init, the tool
 * setters and getters, Result and Status are inherited from ShapeUpgrade_FaceDivide.
 */
namespace ShapeUpgrade {
public class ShapeUpgrade_FaceDivideArea : ShapeUpgrade_FaceDivide {
  internal ShapeUpgrade_FaceDivideArea(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through this class's own native destructor entry point before delegating to the base
  /// Dispose. Ownership is cleared first so that this path deletes at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_FaceDivideArea(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeUpgrade_FaceDivideArea() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivideArea__SWIG_0(), true) {
  }

  /// <summary>
  /// The exception check runs after the native object is created and wrapped, so the wrapper owns
  /// it even if this throws.
  /// </summary>
  public ShapeUpgrade_FaceDivideArea(TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FaceDivideArea__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A Perform call on this object, even through a ShapeUpgrade_FaceDivide reference, runs this
  /// class's native Perform.
  /// </summary>
  public override bool Perform() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_Perform(swigCPtr);
  }

  /// <summary>
  /// Reads the value from the native object on every call; nothing is cached in this wrapper.
  /// </summary>
  public double MaxArea() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_MaxArea(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_get_type_name();
  }

  public static ShapeUpgrade_FaceDivideArea DownCast(Standard.Standard_Transient T) {
    ShapeUpgrade_FaceDivideArea ret = new ShapeUpgrade_FaceDivideArea(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FaceDivideArea_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
