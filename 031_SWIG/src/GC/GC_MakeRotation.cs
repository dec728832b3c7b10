/*
 * Wraps a native rotation builder that takes a line, an axis, or a point and a direction, each
 * together with an angle, and yields the transformation through Value. Unlike the GC_Root
 * wrappers, this class implements IDisposable itself, so it tracks ownership and the parent
 * reference directly.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace GC {

  public class GC_MakeRotation : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// When this wrapper only borrows native memory, this field holds the owning wrapper. That
    /// keeps the owner reachable, so its finalizer cannot free the memory first.
    /// </summary>
    protected object swigParent;
    internal GC_MakeRotation(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal GC_MakeRotation(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper needs no parent, so the reference is stored only for borrowed pointers.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    internal static HandleRef getCPtr(GC_MakeRotation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GC_MakeRotation() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // ownership is already false at this point, so a repeated call cannot delete twice.
            OCCwrapCSharpPINVOKE.delete_GC_MakeRotation(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // There is no base class to call, so disposal ends here after finalization is suppressed.
        System.GC.SuppressFinalize(this);
      }
    }

    public GC_MakeRotation(gp.gp_Lin Line, double Angle) : this(OCCwrapCSharpPINVOKE.new_GC_MakeRotation__SWIG_0(gp.gp_Lin.getCPtr(Line), Angle), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakeRotation(gp.gp_Ax1 Axis, double Angle) : this(OCCwrapCSharpPINVOKE.new_GC_MakeRotation__SWIG_1(gp.gp_Ax1.getCPtr(Axis), Angle), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakeRotation(gp.gp_Pnt Point, gp.gp_Dir Direc, double Angle) : this(OCCwrapCSharpPINVOKE.new_GC_MakeRotation__SWIG_2(gp.gp_Pnt.getCPtr(Point), gp.gp_Dir.getCPtr(Direc), Angle), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom.Geom_Transformation Value() {
      // The returned transformation is a separate owning wrapper and needs its own disposal.
      Geom.Geom_Transformation ret = new Geom.Geom_Transformation(OCCwrapCSharpPINVOKE.GC_MakeRotation_Value(swigCPtr), true);
      return ret;
    }

  }

}
