/*
 * Wraps a native point array that sits under the Standard_Transient handle base and has no handle
 * field of its own. Build one with bounds, or get one through DownCast from a base handle, then
 * use Array1 to reach its contents. Dispose deletes the native object if this wrapper owns it,
 * zeroes the handle, and then hands off to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace TColgp {
// generated from callers
public class TColgp_HArray1OfPnt : global::Standard.Standard_Transient {
  internal TColgp_HArray1OfPnt(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// Parent is not stored here. A wrapper built this way does not keep any parent object alive.
  /// </summary>
  internal TColgp_HArray1OfPnt(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(cPtr, cMemoryOwn) { }
  internal static HandleRef getCPtr(TColgp_HArray1OfPnt obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_TColgp_HArray1OfPnt(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Wraps the native result as owned. A pending native exception is thrown after the wrapper is
  /// built, so no result is returned on failure.
  /// </summary>
  public static TColgp_HArray1OfPnt DownCast(Standard.Standard_Transient T) {
    TColgp_HArray1OfPnt ret = new TColgp_HArray1OfPnt(OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Both bounds are passed unchanged to the native constructor; for example, (1, 3) requests an
  /// array indexed 1 through 3.
  /// </summary>
  public TColgp_HArray1OfPnt(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt(theLower, theUpper), true) {}
  /// <summary>
  /// The result is marked as not owning its memory and holds no reference to this object. Keep this
  /// wrapper alive and undisposed while the returned array is in use.
  /// </summary>
  public global::TColgp.TColgp_Array1OfPnt Array1() {
    return new global::TColgp.TColgp_Array1OfPnt(OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_Array1(swigCPtr), false);
  }
}
}
