/*
 * Wraps a native iterator over a list of interferences so managed code can walk the interferences
 * that concern curves. Each method forwards to a matching OCCwrapCSharpPINVOKE entry, passing the
 * stored native pointer. Calls that marshal a wrapped argument rethrow any exception the native
 * side left pending. An iterator built from a list owns its native object, so Dispose or the
 * finalizer deletes that object at most once.
 */
namespace TopOpeBRepDS {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class TopOpeBRepDS_CurveIterator : TopOpeBRepDS_InterferenceIterator {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the upcast pointer, while swigCPtr keeps the raw pointer, so this
    /// class's own calls use the derived-type address.
    /// </summary>
    internal TopOpeBRepDS_CurveIterator(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TopOpeBRepDS_CurveIterator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(TopOpeBRepDS_CurveIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TopOpeBRepDS_CurveIterator() {
      Dispose();
    }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both deleting the object. Clearing
  /// the ownership flag before the delete, and zeroing the handle after it, turns any later call
  /// into a no-op here. The cleared inherited flag is what base.Dispose then sees.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TopOpeBRepDS_CurveIterator(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopOpeBRepDS_CurveIterator(SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L) : this(OCCwrapCSharpPINVOKE.new_TopOpeBRepDS_CurveIterator(SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool MatchInterference(SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I) {
    bool ret = OCCwrapCSharpPINVOKE.TopOpeBRepDS_CurveIterator_MatchInterference(swigCPtr, SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Current() {
    return OCCwrapCSharpPINVOKE.TopOpeBRepDS_CurveIterator_Current(swigCPtr);
  }

  public TopAbs.TopAbs_Orientation Orientation(TopAbs.TopAbs_State S) {
    return (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.TopOpeBRepDS_CurveIterator_Orientation(swigCPtr, (int)S);
  }

  public Geom2d.Geom2d_Curve PCurve() {
    // PCurve builds a new wrapper with ownership set to true on each call.
    return new Geom2d.Geom2d_Curve(OCCwrapCSharpPINVOKE.TopOpeBRepDS_CurveIterator_PCurve(swigCPtr), true);
  }

}

}
