/*
 * Wraps a native two-coordinate point, built from defaults or two doubles. The coordinates are
 * read back as doubles and Distance measures against another point. MakeCopy and CRef offer the
 * same share-or-copy choice as gp_Pnt.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
namespace gp {
// generated from callers
public class gp_Pnt2d : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal gp_Pnt2d(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal gp_Pnt2d(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(gp_Pnt2d obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  ~gp_Pnt2d() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_gp_Pnt2d(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Creates a separate owning wrapper from the pointer gp_Pnt2d_MakeCopy returns, independent of
  /// this wrapper's lifetime.
  /// </summary>
  public gp_Pnt2d MakeCopy() { return new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Pnt2d_MakeCopy(swigCPtr), true); }
  /// <summary>
  /// AsReference hands back the stored wrapper itself. AsCopy calls MakeCopy and throws
  /// NullReferenceException if Ptr is null.
  /// </summary>
  public struct CRef {
    public gp_Pnt2d Ptr;
    public CRef(gp_Pnt2d ptr) { this.Ptr = ptr; }
    public gp_Pnt2d AsReference() { return Ptr; }
    public gp_Pnt2d AsCopy() { return Ptr.MakeCopy(); }
  }
  public gp_Pnt2d() : this(OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_0(), true) {}
  public gp_Pnt2d(double Xp, double Yp) : this(OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_1(Xp, Yp), true) {}
  public double X() {
    return OCCwrapCSharpPINVOKE.gp_Pnt2d_X(swigCPtr);
  }
  public double Y() {
    return OCCwrapCSharpPINVOKE.gp_Pnt2d_Y(swigCPtr);
  }
  /// <summary>
  /// A null Other reaches native code as a zero handle. Any error the native side records is
  /// rethrown before the distance is returned.
  /// </summary>
  public double Distance(gp_Pnt2d Other) {
    double ret = OCCwrapCSharpPINVOKE.gp_Pnt2d_Distance(swigCPtr, global::gp.gp_Pnt2d.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
