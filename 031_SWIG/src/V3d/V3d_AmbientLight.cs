/*
 * Wraps a native ambient light object for managed code. The constructors create the native light
 * through the interop layer and take ownership of it. Dispose releases it before handing off to
 * the base light wrapper, and DownCast reinterprets a generic transient handle as this light type.
 * After each native call that can raise, a pending native exception is rethrown as a managed one.
 */
using System;
using System.Runtime.InteropServices;

namespace V3d {
public class V3d_AmbientLight : V3d_Light {
  internal V3d_AmbientLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_AmbientLight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public V3d_AmbientLight(V3d_Viewer theViewer, Quantity.Quantity_NameOfColor theColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_AmbientLight__SWIG_0(Standard.Standard_Transient.getCPtr(theViewer), (int)theColor), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_AmbientLight(V3d_Viewer theViewer) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_AmbientLight__SWIG_1(Standard.Standard_Transient.getCPtr(theViewer)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.V3d_AmbientLight_get_type_name();
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns and marks it owned. Unlike V3d_Light.DownCast,
  /// no zero check is made, so the result is never null.
  /// </summary>
  public static V3d_AmbientLight DownCast(Standard.Standard_Transient T) {
    V3d_AmbientLight ret = new V3d_AmbientLight(SWIG.OCCwrapCSharpPINVOKE.V3d_AmbientLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
