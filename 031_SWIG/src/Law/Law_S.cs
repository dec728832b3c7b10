/*
 * Wraps a native Law_S derived from Law_BSpFunc. It adds only two Set overloads and inherits
 * evaluation from its base wrappers. The six-argument Set also passes Ddeb and Dfin.
 */
namespace Law {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Law_S : Law_BSpFunc {
  internal Law_S(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes via delete_Law_S and clears the shared flag before base.Dispose, so only this call
  /// frees the native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Law_S(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Law_S() : this(OCCwrapCSharpPINVOKE.new_Law_S(), true) {
  }

  public void Set(double Pdeb, double Valdeb, double Pfin, double Valfin) {
    OCCwrapCSharpPINVOKE.Law_S_Set__SWIG_0(swigCPtr, Pdeb, Valdeb, Pfin, Valfin);
  }

  public void Set(double Pdeb, double Valdeb, double Ddeb, double Pfin, double Valfin, double Dfin) {
    OCCwrapCSharpPINVOKE.Law_S_Set__SWIG_1(swigCPtr, Pdeb, Valdeb, Ddeb, Pfin, Valfin, Dfin);
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Law_S_get_type_name();
    return ret;
  }

  /// <summary>
  /// This method is static and hidden with new, so call it through Law_S to get a Law_S wrapper. It
  /// owns the pointer the native downcast returns.
  /// </summary>
  public static new Law_S DownCast(Standard.Standard_Transient T) {
    Law_S ret = new Law_S(OCCwrapCSharpPINVOKE.Law_S_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
