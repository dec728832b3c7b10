/*
 * Adds a second handle for the derived native type while the base keeps the upcast pointer, and
 * disposes both in order.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace math {
// generated from callers
public class math_MultipleVarFunctionWithGradient : global::math.math_MultipleVarFunction {
  /// <summary>
  /// Hides the base field: it holds cPtr itself, whereas the base handle holds the pointer returned
  /// by the upcast call.
  /// </summary>
  private HandleRef swigCPtr;
  internal math_MultipleVarFunctionWithGradient(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.math_MultipleVarFunctionWithGradient_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
  internal math_MultipleVarFunctionWithGradient(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.math_MultipleVarFunctionWithGradient_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
  internal static HandleRef getCPtr(math_MultipleVarFunctionWithGradient obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag here means the following base.Dispose only zeroes its
        // own handle and does not delete again; the base finalizer reaches this override too.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_math_MultipleVarFunctionWithGradient(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
