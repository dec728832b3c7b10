/*
 * Wraps a native plane object for C#: each member forwards to a matching entry in
 * SWIG.OCCwrapCSharpPINVOKE and passes the held handle swigCPtr as the first argument. Instances
 * come from the five public constructors, from DownCast, or from the internal pointer constructor.
 * Where a native call can raise an error, SWIGPendingException is checked after the call returns
 * and the error is rethrown in C#.
 */
namespace V3d {

using System;
using System.Runtime.InteropServices;

public class V3d_Plane : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal V3d_Plane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock, and clearing swigCMemOwn before the native delete, mean a second or concurrent
    // Dispose finds nothing left to delete. The handle is then zeroed, so later calls pass
    // IntPtr.Zero.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_V3d_Plane(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each shorter overload calls its own native constructor (SWIG_0 through SWIG_4) and always
  /// takes ownership of the result.
  /// </summary>
  public V3d_Plane(double theA, double theB, double theC, double theD) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_0(theA, theB, theC, theD), true) {
  }

  public V3d_Plane(double theA, double theB, double theC) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_1(theA, theB, theC), true) {
  }

  public V3d_Plane(double theA, double theB) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_2(theA, theB), true) {
  }

  public V3d_Plane(double theA) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_3(theA), true) {
  }

  public V3d_Plane() : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_4(), true) {
  }

  public void SetPlane(double theA, double theB, double theC, double theD) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_SetPlane(swigCPtr, theA, theB, theC, theD);
  }

  public virtual void Display(V3d_View theView, Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Display__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theView), Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Display__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Erase(swigCPtr);
  }

  /// <summary>
  /// The parameters are ref, so the native side writes the four values straight into the caller's
  /// variables.
  /// </summary>
  public void Plane(ref double theA, ref double theB, ref double theC, ref double theD) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Plane(swigCPtr, ref theA, ref theB, ref theC, ref theD);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_IsDisplayed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership set to true, so disposing it falls to the caller.
  /// </summary>
  public Graphic3d.Graphic3d_ClipPlane ClipPlane() {
    Graphic3d.Graphic3d_ClipPlane ret = new Graphic3d.Graphic3d_ClipPlane(SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_ClipPlane(swigCPtr), true);
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_get_type_name();
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped with ownership set. Any native error raised during the cast is
  /// thrown only after the wrapper has been created.
  /// </summary>
  public static V3d_Plane DownCast(Standard.Standard_Transient T) {
    V3d_Plane ret = new V3d_Plane(SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
