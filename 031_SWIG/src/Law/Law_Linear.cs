/*
 * Wraps a native Law_Linear on top of Law_Function. Set passes its four arguments to native code.
 * The overridden Continuity, interval, evaluation, Trim and Bounds methods send the inherited
 * pointer to Law_Linear entry points instead of the base ones. Methods that can raise native
 * errors check the pending-exception slot and rethrow.
 */
namespace Law {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Law_Linear : Law_Function {
  internal Law_Linear(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through delete_Law_Linear, then clears the flag and the handle. base.Dispose then
  /// finds nothing left to delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Law_Linear(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Law_Linear() : this(OCCwrapCSharpPINVOKE.new_Law_Linear(), true) {
  }

  /// <summary>
  /// The four values are stored only on the native side; this wrapper keeps no copy.
  /// </summary>
  public void Set(double Pdeb, double Valdeb, double Pfin, double Valfin) {
    OCCwrapCSharpPINVOKE.Law_Linear_Set(swigCPtr, Pdeb, Valdeb, Pfin, Valfin);
  }

  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Law_Linear_Continuity(swigCPtr);
    return ret;
  }

  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    // S crosses the boundary as its int value, and the count comes back as a plain int.
    int ret = OCCwrapCSharpPINVOKE.Law_Linear_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  public override void Intervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.Law_Linear_Intervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double Value(double X) {
    double ret = OCCwrapCSharpPINVOKE.Law_Linear_Value(swigCPtr, X);
    return ret;
  }

  /// <summary>
  /// Results come back through the ref arguments, which also carry their incoming values into the
  /// call. D2 adds a second-derivative output.
  /// </summary>
  public override void D1(double X, ref double F, ref double D) {
    OCCwrapCSharpPINVOKE.Law_Linear_D1(swigCPtr, X, ref F, ref D);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double X, ref double F, ref double D, ref double D2) {
    OCCwrapCSharpPINVOKE.Law_Linear_D2(swigCPtr, X, ref F, ref D, ref D2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Law_Function Trim(double PFirst, double PLast, double Tol) {
    // The trimmed law comes back as a plain owning Law_Function wrapper. Call Law_Linear.DownCast
    // for the specific type.
    Law_Function ret = new Law_Function(OCCwrapCSharpPINVOKE.Law_Linear_Trim(swigCPtr, PFirst, PLast, Tol), true);
    return ret;
  }

  /// <summary>
  /// Both bounds are written back through ref.
  /// </summary>
  public override void Bounds(ref double PFirst, ref double PLast) {
    OCCwrapCSharpPINVOKE.Law_Linear_Bounds(swigCPtr, ref PFirst, ref PLast);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Law_Linear_get_type_name();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result as an owning Law_Linear before the pending-exception check.
  /// </summary>
  public static new Law_Linear DownCast(Standard.Standard_Transient T) {
    Law_Linear ret = new Law_Linear(OCCwrapCSharpPINVOKE.Law_Linear_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
