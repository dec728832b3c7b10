/*
 * Wraps a native interactive object that refers to another interactive object, optionally placed
 * by a transform. The constructors obtain a native instance and keep its pointer with ownership.
 * Connect, HasConnection, ConnectedTo and Disconnect forward to native calls that manage the link,
 * so the object the link points to is held on the native side, not in a C# field. Only the
 * overloads that take wrapped objects check for a pending native exception.
 */
namespace AIS {

using System;
using System.Runtime.InteropServices;
using Geom;
using PrsMgr;
using SWIG;

public class AIS_ConnectedInteractive : AIS_InteractiveObject {
  internal AIS_ConnectedInteractive(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // The lock keeps an explicit Dispose and a finalizer-driven one from racing over the ownership
    // flag.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete makes a repeated Dispose skip the native delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_ConnectedInteractive(swigCPtr);
        }
        // With a zero handle, any later Dispose call skips the release branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_get_type_name();
    return ret;
  }

  /// <summary>
  /// The presentation type crosses as an int. No wrapped object is passed, so no pending-exception
  /// check follows.
  /// </summary>
  public AIS_ConnectedInteractive(PrsMgr_TypeOfPresentation3d aTypeOfPresentation3d) : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedInteractive__SWIG_0((int)aTypeOfPresentation3d), true) {
  }

  public AIS_ConnectedInteractive() : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedInteractive__SWIG_1(), true) {
  }

  public override AIS_KindOfInteractive Type() {
    AIS_KindOfInteractive ret = (AIS_KindOfInteractive)OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Type(swigCPtr);
    return ret;
  }

  public override int Signature() {
    int ret = OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Signature(swigCPtr);
    return ret;
  }

  public void Connect(AIS_InteractiveObject theAnotherObj) {
    // The other object is passed by its native handle only. This wrapper keeps no C# reference to
    // it.
    OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAnotherObj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(AIS_InteractiveObject theAnotherObj, gp.gp_Trsf theLocation) {
    // The transform is a gp_Trsf, so its pointer comes from gp_Trsf.getCPtr rather than from
    // Standard_Transient.
    OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theAnotherObj), gp.gp_Trsf.getCPtr(theLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(AIS_InteractiveObject theAnotherObj, Geom_Transformation theLocation) {
    // This overload accepts the placement as a Geom_Transformation, whose handle is taken through
    // Standard_Transient.getCPtr.
    OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAnotherObj), Standard.Standard_Transient.getCPtr(theLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasConnection() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_HasConnection(swigCPtr);
    return ret;
  }

  public AIS_InteractiveObject ConnectedTo() {
    // The result is always a plain AIS_InteractiveObject wrapper, marked as owning. Getting a more
    // specific type requires a DownCast on it.
    AIS_InteractiveObject ret = new AIS_InteractiveObject(OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_ConnectedTo(swigCPtr), true);
    return ret;
  }

  public void Disconnect() {
    OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Disconnect(swigCPtr);
  }

  public override bool AcceptShapeDecomposition() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_AcceptShapeDecomposition(swigCPtr);
    return ret;
  }

  public override bool AcceptDisplayMode(int theMode) {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_AcceptDisplayMode(swigCPtr, theMode);
    return ret;
  }

  public static AIS_ConnectedInteractive DownCast(Standard.Standard_Transient T) {
    // The owning wrapper is constructed before the pending native error is checked and thrown.
    AIS_ConnectedInteractive ret = new AIS_ConnectedInteractive(OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
