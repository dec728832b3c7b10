/*
 * Wraps a native color value with its own lifetime management. The two public constructors build
 * the native color either from a named color or from three components plus a color model. Enum
 * arguments cross to native code as ints, and the results are owned and freed by Dispose.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace Quantity {
// generated from callers
public class Quantity_Color : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Quantity_Color(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal Quantity_Color(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(Quantity_Color obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~Quantity_Color() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_Quantity_Color(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// theName crosses as its underlying int; there is no pending-exception check after creation.
  /// </summary>
  public Quantity_Color(global::Quantity.Quantity_NameOfColor theName) : this(OCCwrapCSharpPINVOKE.new_Quantity_Color__SWIG_0((int)theName), true) {}
  /// <summary>
  /// The three components are interpreted by theType. For example, Quantity_TOC_HLS is sent as 2,
  /// since members count from 0 in declared order.
  /// </summary>
  public Quantity_Color(double theC1, double theC2, double theC3, global::Quantity.Quantity_TypeOfColor theType) : this(OCCwrapCSharpPINVOKE.new_Quantity_Color__SWIG_1(theC1, theC2, theC3, (int)theType), true) {}
}
}
