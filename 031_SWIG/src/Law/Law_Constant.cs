/*
 * Wraps a native Law_Constant on top of Law_Function. Set stores its three arguments on the native
 * side. Each overridden evaluation, interval and bounds method sends the inherited pointer to a
 * Law_Constant entry point instead of the base one. Calls that can raise native errors rethrow the
 * pending exception after they return.
 */
namespace Law {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Law_Constant : Law_Function {
  internal Law_Constant(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through the Law_Constant entry point, then clears the flag and the handle before
  /// base.Dispose runs. The base then finds a zero handle, so no second native delete happens.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Law_Constant(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Law_Constant() : this(OCCwrapCSharpPINVOKE.new_Law_Constant(), true) {
  }

  public void Set(double Radius, double PFirst, double PLast) {
    OCCwrapCSharpPINVOKE.Law_Constant_Set(swigCPtr, Radius, PFirst, PLast);
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    // The native result arrives as an int and is cast back to GeomAbs_Shape. NbIntervals and
    // Intervals cast S the other way.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Law_Constant_Continuity(swigCPtr);
    return ret;
  }

  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = OCCwrapCSharpPINVOKE.Law_Constant_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  public override void Intervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    // T crosses as its native array pointer together with S as an int.
    OCCwrapCSharpPINVOKE.Law_Constant_Intervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double Value(double X) {
    double ret = OCCwrapCSharpPINVOKE.Law_Constant_Value(swigCPtr, X);
    return ret;
  }

  public override void D1(double X, ref double F, ref double D) {
    OCCwrapCSharpPINVOKE.Law_Constant_D1(swigCPtr, X, ref F, ref D);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double X, ref double F, ref double D, ref double D2) {
    OCCwrapCSharpPINVOKE.Law_Constant_D2(swigCPtr, X, ref F, ref D, ref D2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as Law_Function, whatever law the native side returns, and owns its native
  /// object. Use DownCast for a more specific wrapper.
  /// </summary>
  public override Law_Function Trim(double PFirst, double PLast, double Tol) {
    Law_Function ret = new Law_Function(OCCwrapCSharpPINVOKE.Law_Constant_Trim(swigCPtr, PFirst, PLast, Tol), true);
    return ret;
  }

  public override void Bounds(ref double PFirst, ref double PLast) {
    OCCwrapCSharpPINVOKE.Law_Constant_Bounds(swigCPtr, ref PFirst, ref PLast);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Law_Constant_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result as an owning Law_Constant. The wrapper exists before the
  /// pending-exception check runs.
  /// </summary>
  public static new Law_Constant DownCast(Standard.Standard_Transient T) {
    Law_Constant ret = new Law_Constant(OCCwrapCSharpPINVOKE.Law_Constant_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
