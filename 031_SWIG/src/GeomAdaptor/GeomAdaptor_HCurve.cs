/*
 * Specializes GeomAdaptor_GHCurve with more ways to build its native curve holder. It can start
 * from an existing adaptor, from a bare Geom_Curve, or from a curve plus a parameter range. Each
 * constructor allocates through OCCwrapCSharpPINVOKE and takes ownership of the result. Dispose
 * releases the object through this class's own native delete before calling base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace GeomAdaptor {
public class GeomAdaptor_HCurve : GeomAdaptor_GHCurve {
  internal GeomAdaptor_HCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      // The handle is inherited. Once it is zeroed here, the GHCurve Dispose that runs next finds
      // nothing left to delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_HCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GeomAdaptor_HCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HCurve__SWIG_0(), true) {
    
  }

  public GeomAdaptor_HCurve(GeomAdaptor_Curve AS) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HCurve__SWIG_1(GeomAdaptor_Curve.getCPtr(AS)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the holder straight from a Geom_Curve, so the caller does not need to create a
  /// GeomAdaptor_Curve first.
  /// </summary>
  public GeomAdaptor_HCurve(Geom.Geom_Curve S) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HCurve__SWIG_2(Standard.Standard_Transient.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UFirst and ULast are forwarded unchanged, limiting the adaptor to that parameter range of S.
  /// </summary>
  public GeomAdaptor_HCurve(Geom.Geom_Curve S, double UFirst, double ULast) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_HCurve__SWIG_3(Standard.Standard_Transient.getCPtr(S), UFirst, ULast), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_HCurve_get_type_name();
  }

  public static new GeomAdaptor_HCurve DownCast(Standard.Standard_Transient T) {
    // The static new hides the base DownCast, so the static type used at the call site decides
    // which native cast runs.
    GeomAdaptor_HCurve ret = new GeomAdaptor_HCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_HCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
