/*
 * Wraps a native multiple-variable function with nothing but lifetime management. Having only
 * internal constructors, it is created from native pointers within this assembly and serves as the
 * base of the gradient variant.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace math {
// generated from callers
public class math_MultipleVarFunction : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal math_MultipleVarFunction(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal math_MultipleVarFunction(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(math_MultipleVarFunction obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~math_MultipleVarFunction() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deletes through this class's own native entry point, and only while ownership is still
        // set.
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_math_MultipleVarFunction(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}
}
