using System;
using System.Runtime.InteropServices;

namespace GC {

/**
 * Wraps a GC_MakeSegment.
 */
public class GC_MakeSegment : GC_Root {
  /// <summary>
  /// Kept apart from the base handle because the base stores the upcast pointer, which for this
  /// type need not equal cPtr; native calls on this type must use this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to GC_Root so that IsDone and Status reach the right
  /// sub-object; ownership is shared through swigCMemOwn in the base.
  /// </summary>
  internal GC_MakeSegment(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.GC_MakeSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// With a parent the base keeps Parent only when cMemoryOwn is false, so a borrowed native object
  /// cannot outlive the managed object that owns it.
  /// </summary>
  internal GC_MakeSegment(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.GC_MakeSegment_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_MakeSegment obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_MakeSegment() {
    Dispose();
  }

  /// <summary>
  /// Overrides the base, so this release runs before the base clears its own copy of the pointer;
  /// calling it twice frees native memory only once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose, or the finalizer after an explicit
          // Dispose, never deletes the same native object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakeSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose then finds swigCMemOwn already false and only zeroes its own handle, so
      // the native object is deleted once, through the derived destructor.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
/**
 * Calculates a Segment between two Pnt.
 * The Length is equal to the distance between P1 and P2.
 */
public GC_MakeSegment(gp.gp_Pnt P1, gp.gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_0(gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true) {
  // Native construction errors are stored as pending and rethrown here; without this check an
  // invalid object would be returned silently.
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Calculates a Segment on <Line> between the parameters
 * <U1> and <U2> . This segment can have a null or negative length
 * if Ul = U2 or if (U1-U2) has the opposite sign to the sense of
 * <Line>.
 * Warnings : The parametric equation of <Line> is :
 * P(u) = O + u*D where
 * . O is the origin of <Line> (defined by the SetLocation
 * method),
 * . D is the unit vector of direction of <Line> (defined by the
 * SetDirection method).
 */
public GC_MakeSegment(gp.gp_Lin Line, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_1(gp.gp_Lin.getCPtr(Line), U1, U2), true) {
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Calculates a Segment on <Line> between the parameters 0.0 and
 * <Ulast> . if <Point> is not on <Line> the TrimmedSegment
 * is defined between the projection point of 
 * <Point> and <Ulast>.
 * Exceptions
 * Standard_ConstructionError if <Ulast> = 0.0
 */
public GC_MakeSegment(gp.gp_Lin Line, gp.gp_Pnt Point, double Ulast) : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_2(gp.gp_Lin.getCPtr(Line), gp.gp_Pnt.getCPtr(Point), Ulast), true) {
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Calculates a Segment between two points projected on
 * <Line>.
 * The parametric equation of <Line> is :
 * P(u) = O + u*D where 
 * . O is the Location point of <Line> (set by the
 * SetLocation function),
 * . D is the Direction of <Line> set by the
 * SetDirection function.
 * The projection of <P1> on <Line> is the point
 * P1(O + u1*D); the segment is limited to the points corresponding
 * to u1 and u2.
 * if u1> = u2 <Line>.
 * If u1 < u2 <Line>.
 * Exceptions
 * Standard_ConstructionError if the points <P1> and <P2> are the same projected
 * on <Line>.
 * gce_ColinearPoints if <P1>,<P2> and the <Line> are defined colinear.
 */
public GC_MakeSegment(gp.gp_Lin Line, gp.gp_Pnt P1, gp.gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_3(gp.gp_Lin.getCPtr(Line), gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true) {
  if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}


/**
 * Returns the value of the construction algorithm.
 */
public Geom.Geom_TrimmedCurve Value() {
  // The returned curve owns its native handle and must be disposed separately from this builder.
  return new Geom.Geom_TrimmedCurve(SWIG.OCCwrapCSharpPINVOKE.GC_MakeSegment_Value(swigCPtr), true);
}

}

}
