/*
 * Holds a native builder and forwards MakeCompound and Add to it by pointer. The public
 * constructor creates the native object and owns it, and Dispose or the finalizer deletes it once.
 * After each forwarded call, an error recorded on the native side is rethrown here as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace BRep {
// generated from callers
public class BRep_Builder : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// P/Invoke call is using the pointer.
  /// </summary>
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRep_Builder(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRep_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRep_Builder obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~BRep_Builder() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRep_Builder(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public BRep_Builder() : this(OCCwrapCSharpPINVOKE.new_BRep_Builder(), true) {}
  /// <summary>
  /// C is passed by ref but never reassigned here; any change happens to the native compound behind
  /// the same pointer.
  /// </summary>
  public void MakeCompound(ref global::TopoDS.TopoDS_Compound C) {
    OCCwrapCSharpPINVOKE.BRep_Builder_MakeCompound(swigCPtr, global::TopoDS.TopoDS_Compound.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// A null S or C is sent as a zero pointer by getCPtr.
  /// </summary>
  public void Add(ref global::TopoDS.TopoDS_Shape S, global::TopoDS.TopoDS_Shape C) {
    OCCwrapCSharpPINVOKE.BRep_Builder_Add(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(S), global::TopoDS.TopoDS_Shape.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
