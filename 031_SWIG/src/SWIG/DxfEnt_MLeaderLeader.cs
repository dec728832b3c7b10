/*
 * Wraps a native DxfEnt_MLeaderLeader object so .NET code can read and write its fields. Each call
 * passes the handle in swigCPtr to a matching OCCwrapCSharpPINVOKE function. Flags, the branch
 * index and the dogleg length cross as plain bool, int and double. Points, vectors and the
 * leader-line sequence cross as native pointers and come back wrapped in their own classes.
 * Setters that take an object check for a pending native exception after the call, and Dispose
 * frees the native object only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLeaderLeader : DxfSection_Entity {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object, so only one wrapper per native object should be created with true.
  /// </summary>
  internal DxfEnt_MLeaderLeader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    // The lock stops two Dispose calls on this instance from both passing the handle check and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose
          // cannot reach the native delete a second time.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLeaderLeader(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block; methods called after this
        // point pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native memory is already handled above, so finalization is suppressed; base.Dispose
      // then runs while the same lock is still held.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so this wrapper must be disposed to
  /// free it.
  /// </summary>
  public DxfEnt_MLeaderLeader() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLeaderLeader(), true) {
  }

  public void SetHasLastPnt(bool theHasLastPnt) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetHasLastPnt(swigCPtr, theHasLastPnt);
  }

  public bool GetHasLastPnt() {
    bool ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetHasLastPnt(swigCPtr);
    return ret;
  }

  public void SetHasDoglegVec(bool theHasDoglegVec) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetHasDoglegVec(swigCPtr, theHasDoglegVec);
  }

  public bool GetHasDoglegVec() {
    bool ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetHasDoglegVec(swigCPtr);
    return ret;
  }

  public void SetBranchIndex(int theBranchIndex) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetBranchIndex(swigCPtr, theBranchIndex);
  }

  public int GetBranchIndex() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetBranchIndex(swigCPtr);
    return ret;
  }

  public void SetDoglegLength(double theDoglegLength) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetDoglegLength(swigCPtr, theDoglegLength);
  }

  public double GetDoglegLength() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetDoglegLength(swigCPtr);
    return ret;
  }

  public void SetLastLinePnt(gp.gp_XYZ theLastLinePnt) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetLastLinePnt(swigCPtr, gp.gp_XYZ.getCPtr(theLastLinePnt));
    // Exceptions raised during the native call are stored in SWIGPendingException and rethrown
    // here, so a failed set surfaces as a managed exception after the call returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetLastLinePnt() {
    // The returned native pointer is wrapped with ownership set to true, so disposing the returned
    // gp_XYZ deletes that native object, not this leader.
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetLastLinePnt(swigCPtr), true);
    return ret;
  }

  public void SetDoglegVector(gp.gp_XYZ theDoglegVector) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetDoglegVector(swigCPtr, gp.gp_XYZ.getCPtr(theDoglegVector));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_XYZ GetDoglegVector() {
    gp.gp_XYZ ret = new gp.gp_XYZ(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetDoglegVector(swigCPtr), true);
    return ret;
  }

  public void SetLeaderLines(DxfEnt_HSequenceOfLeaderLines theLeaderLines) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_SetLeaderLines(swigCPtr, DxfEnt_HSequenceOfLeaderLines.getCPtr(theLeaderLines));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfEnt_HSequenceOfLeaderLines GetLeaderLines() {
    DxfEnt_HSequenceOfLeaderLines ret = new DxfEnt_HSequenceOfLeaderLines(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_GetLeaderLines(swigCPtr), true);
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_get_type_name();
    return ret;
  }

  /// <summary>
  /// Converts a generic Standard_Transient wrapper through the native cast; the result is a
  /// separate wrapper marked as owning its pointer, independent of T's own ownership flag.
  /// </summary>
  public static DxfEnt_MLeaderLeader DownCast(Standard.Standard_Transient T) {
    DxfEnt_MLeaderLeader ret = new DxfEnt_MLeaderLeader(OCCwrapCSharpPINVOKE.DxfEnt_MLeaderLeader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
