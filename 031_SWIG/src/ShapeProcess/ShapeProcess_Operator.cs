/*
 * Wraps a native processing operator. Its only operation is Perform, which runs against a
 * ShapeProcess_Context. It also offers a type-name query and a DownCast from Standard_Transient.
 * Disposal follows the same clear-then-delete order as the other wrappers, before base.Dispose
 * runs.
 */
namespace ShapeProcess {
using System;
using System.Runtime.InteropServices;

public class ShapeProcess_Operator : MMgt.MMgt_TShared {
  internal ShapeProcess_Operator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeProcess_Operator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Virtual, so a subclass can replace it. context is passed through Standard_Transient.getCPtr. A
  /// pending native error is rethrown and the bool is then discarded.
  /// </summary>
  public virtual bool Perform(ShapeProcess_Context context) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_Perform(swigCPtr, Standard.Standard_Transient.getCPtr(context));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_get_type_name();
  }

  public static ShapeProcess_Operator DownCast(Standard.Standard_Transient T) {
    // The pointer is wrapped with ownership true, whatever native object it points to.
    ShapeProcess_Operator ret = new ShapeProcess_Operator(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
