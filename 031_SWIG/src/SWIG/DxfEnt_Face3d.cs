/*
 * Exposes a native 3D face entity to .NET with four corner points and an int flag field, each read
 * or written through OCCwrapCSharpPINVOKE using the wrapped pointer. Corner getters return a new
 * gp_Pnt that owns the native pointer returned. Corner setters pass the point's native pointer and
 * then rethrow any exception the native call left pending. Dispose frees the native face only when
 * this wrapper owns it.
 */
namespace SWIG {
public class DxfEnt_Face3d : DxfSection_Entity {
  internal DxfEnt_Face3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Locking on this serializes Dispose. Clearing the ownership flag before the delete keeps a
  /// second call from freeing the native face twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Face3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Face3d() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Face3d(), true) {
  }

  /// <summary>
  /// Each call returns a distinct wrapper, so two calls for the same corner give two separate
  /// objects.
  /// </summary>
  public gp.gp_Pnt GetFirstCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Face3d_GetFirstCorner(swigCPtr), true);
    return ret;
  }

  public void SetFirstCorner(gp.gp_Pnt aFirstCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Face3d_SetFirstCorner(swigCPtr, gp.gp_Pnt.getCPtr(aFirstCorner));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetSecondCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Face3d_GetSecondCorner(swigCPtr), true);
    return ret;
  }

  public void SetSecondCorner(gp.gp_Pnt aSecondCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Face3d_SetSecondCorner(swigCPtr, gp.gp_Pnt.getCPtr(aSecondCorner));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetThirdCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Face3d_GetThirdCorner(swigCPtr), true);
    return ret;
  }

  public void SetThirdCorner(gp.gp_Pnt aThirdCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Face3d_SetThirdCorner(swigCPtr, gp.gp_Pnt.getCPtr(aThirdCorner));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetFourthCorner() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Face3d_GetFourthCorner(swigCPtr), true);
    return ret;
  }

  public void SetFourthCorner(gp.gp_Pnt aFourthCorner) {
    OCCwrapCSharpPINVOKE.DxfEnt_Face3d_SetFourthCorner(swigCPtr, gp.gp_Pnt.getCPtr(aFourthCorner));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFlags() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Face3d_GetFlags(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int is passed as given, with no bit mask or range check applied here.
  /// </summary>
  public void SetFlags(int aFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_Face3d_SetFlags(swigCPtr, aFlags);
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Face3d_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native result as an owning DxfEnt_Face3d. The pending-exception check runs only
  /// after that wrapper exists.
  /// </summary>
  public static DxfEnt_Face3d DownCast(Standard.Standard_Transient T) {
    DxfEnt_Face3d ret = new DxfEnt_Face3d(OCCwrapCSharpPINVOKE.DxfEnt_Face3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
