/*
 * Wraps a native plane builder and returns the built plane through Value. The builder accepts an
 * axis system, an existing plane, a point with a direction, four coefficients, a plane with a
 * point, a plane with a distance, three points, or a single axis. Ownership and disposal follow
 * the same pattern as the other GC_Root wrappers. Each constructor owns the native object it
 * creates, and most check for a queued native exception. Dispose releases the object once and then
 * hands off to GC_Root.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace GC {

  public class GC_MakePlane : GC_Root {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer converted by the upcast call. swigCPtr keeps the unconverted
    /// pointer that this class's own native calls use.
    /// </summary>
    internal GC_MakePlane(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.GC_MakePlane_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal GC_MakePlane(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.GC_MakePlane_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_MakePlane obj) {
      // A null wrapper yields a zero handle, which the native side receives as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GC_MakePlane() {
      Dispose();
    }

    public override void Dispose() {
      // Locking on the instance serializes concurrent Dispose calls, so only one of them can reach
      // the delete.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_GC_MakePlane(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Once the native object is gone the finalizer has nothing left to do, so it is
        // suppressed. Repeated Dispose calls reach this line harmlessly.
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public GC_MakePlane(gp.gp_Ax2 A2) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_0(gp.gp_Ax2.getCPtr(A2)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakePlane(gp.gp_Pln Pl) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_1(gp.gp_Pln.getCPtr(Pl)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakePlane(gp.gp_Pnt P, gp.gp_Dir V) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_2(gp.gp_Pnt.getCPtr(P), gp.gp_Dir.getCPtr(V)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only plain doubles cross the boundary here, so no wrapper handles are taken.
    /// </summary>
    public GC_MakePlane(double A, double B, double C, double D) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_3(A, B, C, D), true) {
    }

    public GC_MakePlane(gp.gp_Pln Pln, gp.gp_Pnt Point) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_4(gp.gp_Pln.getCPtr(Pln), gp.gp_Pnt.getCPtr(Point)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakePlane(gp.gp_Pln Pln, double Dist) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_5(gp.gp_Pln.getCPtr(Pln), Dist), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakePlane(gp.gp_Pnt P1, gp.gp_Pnt P2, gp.gp_Pnt P3) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_6(gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2), gp.gp_Pnt.getCPtr(P3)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakePlane(gp.gp_Ax1 Axis) : this(OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_7(gp.gp_Ax1.getCPtr(Axis)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom.Geom_Plane Value() {
      // The returned plane owns its native pointer and has its own Dispose, separate from this
      // builder's.
      Geom.Geom_Plane ret = new Geom.Geom_Plane(OCCwrapCSharpPINVOKE.GC_MakePlane_Value(swigCPtr), true);
      return ret;
    }

  }

}
