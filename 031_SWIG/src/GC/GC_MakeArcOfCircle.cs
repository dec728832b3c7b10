/*
 * Wraps a native arc-of-circle builder so C# code can build an arc from one of five inputs: a
 * circle with two angles, a circle with a point and an angle, a circle with two points, three
 * points, or a point, a vector and a point. Each public constructor passes its arguments' native
 * handles to the builder and owns the object that comes back. Value then fetches the built trimmed
 * curve. Dispose frees the builder once and then lets GC_Root release its own view of it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace GC {

  public class GC_MakeArcOfCircle : GC_Root {
    /// <summary>
    /// This handle points to the whole native object. The base class gets a separately upcast
    /// pointer, which is why Dispose also calls base.Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    internal GC_MakeArcOfCircle(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.GC_MakeArcOfCircle_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal GC_MakeArcOfCircle(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.GC_MakeArcOfCircle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_MakeArcOfCircle obj) {
      // A null wrapper maps to a zero handle instead of throwing, so callers can pass it straight
      // to native code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~GC_MakeArcOfCircle() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete call, so a second Dispose, including the
            // finalizer's, never deletes the same native object twice.
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_GC_MakeArcOfCircle(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public GC_MakeArcOfCircle(gp.gp_Circ Circ, double Alpha1, double Alpha2, bool Sense) : this(OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_0(gp.gp_Circ.getCPtr(Circ), Alpha1, Alpha2, Sense), true) {
      // Native errors are queued, not thrown across the boundary. This line rethrows them in C# so
      // the caller never keeps a half-built wrapper.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakeArcOfCircle(gp.gp_Circ Circ, gp.gp_Pnt P, double Alpha, bool Sense) : this(OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_1(gp.gp_Circ.getCPtr(Circ), gp.gp_Pnt.getCPtr(P), Alpha, Sense), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakeArcOfCircle(gp.gp_Circ Circ, gp.gp_Pnt P1, gp.gp_Pnt P2, bool Sense) : this(OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_2(gp.gp_Circ.getCPtr(Circ), gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2), Sense), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakeArcOfCircle(gp.gp_Pnt P1, gp.gp_Pnt P2, gp.gp_Pnt P3) : this(OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_3(gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2), gp.gp_Pnt.getCPtr(P3)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GC_MakeArcOfCircle(gp.gp_Pnt P1, gp.gp_Vec V, gp.gp_Pnt P2) : this(OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_4(gp.gp_Pnt.getCPtr(P1), gp.gp_Vec.getCPtr(V), gp.gp_Pnt.getCPtr(P2)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Geom.Geom_TrimmedCurve Value() {
      // Each call wraps a fresh native pointer with ownership set to true, so every returned curve
      // needs its own disposal.
      Geom.Geom_TrimmedCurve ret = new Geom.Geom_TrimmedCurve(OCCwrapCSharpPINVOKE.GC_MakeArcOfCircle_Value(swigCPtr), true);
      return ret;
    }

  }

}
