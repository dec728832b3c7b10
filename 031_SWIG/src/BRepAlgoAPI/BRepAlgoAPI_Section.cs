/*
 * Drives a native section operation between two operands from managed code, where each operand is
 * a shape, a plane or a surface. Constructors take both operands at once, optionally with a
 * SWIGTYPE_p_BOPAlgo_PaveFiller and a PerformNow flag, while Init1 and Init2 set the first and
 * second operand on an existing instance. The Approximation and ComputePCurveOn flags are set
 * through plain setters, Build runs the operation, and HasAncestorFaceOn1/2 take an edge and a
 * face to fill. Each method forwards to one OCCwrapCSharpPINVOKE call on the stored pointer, and
 * calls taking object arguments rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using TopoDS;
using gp;
using Geom;
using Standard;

namespace BRepAlgoAPI {

/// <summary>
/// Keeps its own pointer to the derived native object, while the base BRepAlgoAPI_BooleanOperation
/// receives the upcast pointer.
/// </summary>
public class BRepAlgoAPI_Section : BRepAlgoAPI_BooleanOperation {
  /// <summary>
  /// Native pointer for this level. Dispose zeroes it, and later calls pass that zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object or only drops the reference.
  /// </summary>
  internal BRepAlgoAPI_Section(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Also passes Parent on to the base constructor.
  /// </summary>
  internal BRepAlgoAPI_Section(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into a handle for native calls, using a zero handle for null.
  /// </summary>
  internal static HandleRef getCPtr(BRepAlgoAPI_Section obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Falls back to Dispose when the object is collected without being disposed.
  /// </summary>
  ~BRepAlgoAPI_Section() {
    Dispose();
  }

  /// <summary>
  /// Under a lock, deletes an owned native object once, zeroes the handle, suppresses finalization
  /// and then disposes the base level. Repeated calls skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete so the object is never deleted twice
          // through this wrapper.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Section(swigCPtr);
        }
        // Zeroed whether or not the object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The only constructor with no arguments, and the only one without a pending-exception check.
  /// </summary>
  public BRepAlgoAPI_Section() : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_0(), true) {
  }

  /// <summary>
  /// PF is passed by pointer only. The true flag covers the new section object.
  /// </summary>
  public BRepAlgoAPI_Section(SWIGTYPE_p_BOPAlgo_PaveFiller PF) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_1(SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(PF)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PerformNow is forwarded as given. The overload without it calls a separate native entry point,
  /// so no managed default is applied.
  /// </summary>
  public BRepAlgoAPI_Section(TopoDS_Shape S1, TopoDS_Shape S2, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_2(TopoDS_Shape.getCPtr(S1), TopoDS_Shape.getCPtr(S2), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(TopoDS_Shape S1, TopoDS_Shape S2) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_3(TopoDS_Shape.getCPtr(S1), TopoDS_Shape.getCPtr(S2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Combines both operand shapes with a caller's PaveFiller and the PerformNow flag, and the next
  /// overload drops the flag.
  /// </summary>
  public BRepAlgoAPI_Section(TopoDS_Shape S1, TopoDS_Shape S2, SWIGTYPE_p_BOPAlgo_PaveFiller aDSF, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_4(TopoDS_Shape.getCPtr(S1), TopoDS_Shape.getCPtr(S2), SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(aDSF), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(TopoDS_Shape S1, TopoDS_Shape S2, SWIGTYPE_p_BOPAlgo_PaveFiller aDSF) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_5(TopoDS_Shape.getCPtr(S1), TopoDS_Shape.getCPtr(S2), SWIGTYPE_p_BOPAlgo_PaveFiller.getCPtr(aDSF)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A gp_Pln can take the place of the second operand, with or without PerformNow.
  /// </summary>
  public BRepAlgoAPI_Section(TopoDS_Shape S1, gp_Pln Pl, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_6(TopoDS_Shape.getCPtr(S1), gp_Pln.getCPtr(Pl), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(TopoDS_Shape S1, gp_Pln Pl) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_7(TopoDS_Shape.getCPtr(S1), gp_Pln.getCPtr(Pl)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A Geom_Surface is passed through Standard_Transient.getCPtr, that is, as a pointer of its base
  /// type. The surface can be the second operand, the first, or both.
  /// </summary>
  public BRepAlgoAPI_Section(TopoDS_Shape S1, Geom_Surface Sf, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_8(TopoDS_Shape.getCPtr(S1), Standard_Transient.getCPtr(Sf), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(TopoDS_Shape S1, Geom_Surface Sf) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_9(TopoDS_Shape.getCPtr(S1), Standard_Transient.getCPtr(Sf)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(Geom_Surface Sf, TopoDS_Shape S2, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_10(Standard_Transient.getCPtr(Sf), TopoDS_Shape.getCPtr(S2), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(Geom_Surface Sf, TopoDS_Shape S2) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_11(Standard_Transient.getCPtr(Sf), TopoDS_Shape.getCPtr(S2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(Geom_Surface Sf1, Geom_Surface Sf2, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_12(Standard_Transient.getCPtr(Sf1), Standard_Transient.getCPtr(Sf2), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgoAPI_Section(Geom_Surface Sf1, Geom_Surface Sf2) : this(OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Section__SWIG_13(Standard_Transient.getCPtr(Sf1), Standard_Transient.getCPtr(Sf2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init1 and Init2 replace the first and second operand of an existing instance, with the same
  /// shape, plane or surface choices as the constructors.
  /// </summary>
  public void Init1(TopoDS_Shape S1) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init1__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init1(gp_Pln Pl) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init1__SWIG_1(swigCPtr, gp_Pln.getCPtr(Pl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The surface goes through Standard_Transient.getCPtr, as in the surface constructors.
  /// </summary>
  public void Init1(Geom_Surface Sf) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init1__SWIG_2(swigCPtr, Standard_Transient.getCPtr(Sf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init2 mirrors Init1 for the second operand.
  /// </summary>
  public void Init2(TopoDS_Shape S2) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init2__SWIG_0(swigCPtr, TopoDS_Shape.getCPtr(S2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init2(gp_Pln Pl) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init2__SWIG_1(swigCPtr, gp_Pln.getCPtr(Pl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init2(Geom_Surface Sf) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Init2__SWIG_2(swigCPtr, Standard_Transient.getCPtr(Sf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These three setters pass only this pointer and a flag, and make no pending-exception check.
  /// </summary>
  public void Approximation(bool B) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Approximation(swigCPtr, B);
  }

  public void ComputePCurveOn1(bool B) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_ComputePCurveOn1(swigCPtr, B);
  }

  public void ComputePCurveOn2(bool B) {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_ComputePCurveOn2(swigCPtr, B);
  }

  /// <summary>
  /// Because this overrides the base Build, calling Build through a BRepAlgoAPI_BooleanOperation
  /// reference still reaches the section's native Build. It makes no pending-exception check.
  /// </summary>
  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_Build(swigCPtr);
  }

  /// <summary>
  /// F is passed by pointer and written in place, so the ref is never reassigned and the caller
  /// must supply an instance. HasAncestorFaceOn2 works the same way for the second operand.
  /// </summary>
  public bool HasAncestorFaceOn1(TopoDS_Shape E, ref TopoDS_Shape F) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_HasAncestorFaceOn1(swigCPtr, TopoDS_Shape.getCPtr(E), TopoDS_Shape.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // The result is returned only after the pending-exception check, so a native failure surfaces
    // as an exception instead of a false result.
    return ret;
  }

  public bool HasAncestorFaceOn2(TopoDS_Shape E, ref TopoDS_Shape F) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgoAPI_Section_HasAncestorFaceOn2(swigCPtr, TopoDS_Shape.getCPtr(E), TopoDS_Shape.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
