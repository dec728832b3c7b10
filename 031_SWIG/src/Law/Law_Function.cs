/*
 * Base wrapper for native Law_Function laws. Each virtual method forwards the pointer inherited
 * from MMgt_TShared to a Law_Function entry point. Subclasses such as Law_Constant and Law_Linear
 * override these methods to call their own entry points. Results come back as return values or
 * through ref arguments.
 */
namespace Law {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Law_Function : MMgt.MMgt_TShared {
  internal Law_Function(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clearing swigCMemOwn and the handle before base.Dispose stops the base from deleting the same
  /// native object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Law_Function(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.Law_Function_Continuity(swigCPtr);
    return ret;
  }

  public virtual int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = OCCwrapCSharpPINVOKE.Law_Function_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  public virtual void Intervals(SWIGTYPE_p_TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    OCCwrapCSharpPINVOKE.Law_Function_Intervals(swigCPtr, SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double Value(double X) {
    double ret = OCCwrapCSharpPINVOKE.Law_Function_Value(swigCPtr, X);
    return ret;
  }

  /// <summary>
  /// F and D are written back through ref. D2 below adds a third output in the same way.
  /// </summary>
  public virtual void D1(double X, ref double F, ref double D) {
    OCCwrapCSharpPINVOKE.Law_Function_D1(swigCPtr, X, ref F, ref D);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double X, ref double F, ref double D, ref double D2) {
    OCCwrapCSharpPINVOKE.Law_Function_D2(swigCPtr, X, ref F, ref D, ref D2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Law_Function Trim(double PFirst, double PLast, double Tol) {
    // Trim and DownCast each return a new wrapper that owns its native result, separate from this
    // one.
    Law_Function ret = new Law_Function(OCCwrapCSharpPINVOKE.Law_Function_Trim(swigCPtr, PFirst, PLast, Tol), true);
    return ret;
  }

  public virtual void Bounds(ref double PFirst, ref double PLast) {
    OCCwrapCSharpPINVOKE.Law_Function_Bounds(swigCPtr, ref PFirst, ref PLast);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This static accessor hides the one in the base with new. Because it is static, the
  /// compile-time type decides which one runs, not the runtime object.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Law_Function_get_type_name();
    return ret;
  }

  public static new Law_Function DownCast(Standard.Standard_Transient T) {
    Law_Function ret = new Law_Function(OCCwrapCSharpPINVOKE.Law_Function_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
