/*
 * Specializes GeomAdaptor_GHSurface with constructors that create a native surface holder from an
 * adaptor or from a Geom_Surface. The surface can optionally be bounded in U and V and given
 * tolerances. Each overload maps to its own native constructor, and the wrapper takes ownership of
 * the result. DownCast differs from the other holders here: it returns null when the native cast
 * yields no object.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomAdaptor {
public class GeomAdaptor_HSurface : GeomAdaptor_GHSurface {
  internal GeomAdaptor_HSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // The handle field is shared with the bases, so clearing it here makes their Dispose calls
      // skip the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_HSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeomAdaptor_HSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HSurface__SWIG_0(), true) {
    
  }

  public GeomAdaptor_HSurface(GeomAdaptor_Surface AS) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HSurface__SWIG_1(GeomAdaptor_Surface.getCPtr(AS)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor_HSurface(Geom.Geom_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HSurface__SWIG_2(Standard.Standard_Transient.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter ranges and both tolerances are forwarded in this order: U range, V range, TolU,
  /// TolV.
  /// </summary>
  public GeomAdaptor_HSurface(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double TolU, double TolV) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HSurface__SWIG_3(Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, TolU, TolV), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload matches the seven-argument one but leaves out TolV, and it calls a separate
  /// native constructor.
  /// </summary>
  public GeomAdaptor_HSurface(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast, double TolU) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HSurface__SWIG_4(Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast, TolU), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes only the U and V bounds and passes no tolerances to the native
  /// constructor.
  /// </summary>
  public GeomAdaptor_HSurface(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HSurface__SWIG_5(Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_HSurface_get_type_name();
  }

  public static new GeomAdaptor_HSurface DownCast(Standard.Standard_Transient T) {
    // The wrapper owns its handle; a failed cast produces a zero pointer, and null is returned, so
    // callers should check before using it.
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_HSurface_DownCast(Standard.Standard_Transient.getCPtr(T));
    GeomAdaptor_HSurface ret = (cPtr == IntPtr.Zero) ? null : new GeomAdaptor_HSurface(cPtr, true);
    // The check runs after ret is built, so an error recorded by the native cast is thrown instead
    // of ret being returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
