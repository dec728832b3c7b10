/*
 * Wraps a native STEP reader in a managed class that takes part in the reader base class's
 * disposal chain. Each constructor gets a native pointer, converts it to the base type's pointer
 * for the base class and keeps the original in swigCPtr. Every method passes that pointer to a
 * matching native call in OCCwrapCSharpPINVOKE. Calls that can raise on the native side are
 * followed by a check that rethrows the pending exception in managed code.
 */
using System;
using System.Runtime.InteropServices;
using Standard;
using StepData;
using SWIG;
using XSControl;

namespace STEPControl {

public class STEPControl_Reader : XSControl_Reader {
  /// <summary>
  /// Pointer to the native reader as its own type; the base class holds the upcast form of the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  internal STEPControl_Reader(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.STEPControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal STEPControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.STEPControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer rather than
  /// failing in managed code.
  /// </summary>
  internal new static HandleRef getCPtr(STEPControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~STEPControl_Reader() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn before deleting, so the inherited flag is already false when base.Dispose
  /// runs and this chain deletes the native reader at most once. Zeroing the handle makes a
  /// repeated call skip the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_STEPControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public STEPControl_Reader() : this(OCCwrapCSharpPINVOKE.new_STEPControl_Reader__SWIG_0(), true) {
  }

  public STEPControl_Reader(XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Reader__SWIG_1(Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public STEPControl_Reader(XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_STEPControl_Reader__SWIG_2(Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new StepData_StepModel StepModel() {
    // The returned wrapper is created with ownership set, so disposing it deletes the native model
    // it points to.
    StepData_StepModel ret = new StepData_StepModel(OCCwrapCSharpPINVOKE.STEPControl_Reader_StepModel(swigCPtr), true);
    return ret;
  }

  public bool TransferRoot(int num) {
    bool ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_TransferRoot__SWIG_0(swigCPtr, num);
    return ret;
  }

  /// <summary>
  /// Declared with new, so this overload is reached only through a STEPControl_Reader-typed
  /// reference; a call through the base type goes to the base wrapper.
  /// </summary>
  public new bool TransferRoot() {
    bool ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_TransferRoot__SWIG_1(swigCPtr);
    return ret;
  }

  public override int NbRootsForTransfer() {
    int ret = OCCwrapCSharpPINVOKE.STEPControl_Reader_NbRootsForTransfer(swigCPtr);
    return ret;
  }

  public void FileUnits(SWIGTYPE_p_TColStd_SequenceOfAsciiString theUnitLengthNames, SWIGTYPE_p_TColStd_SequenceOfAsciiString theUnitAngleNames, SWIGTYPE_p_TColStd_SequenceOfAsciiString theUnitSolidAngleNames) {
    // The three sequences cross the boundary as opaque native pointers obtained through their own
    // getCPtr.
    OCCwrapCSharpPINVOKE.STEPControl_Reader_FileUnits(swigCPtr, SWIGTYPE_p_TColStd_SequenceOfAsciiString.getCPtr(theUnitLengthNames), SWIGTYPE_p_TColStd_SequenceOfAsciiString.getCPtr(theUnitAngleNames), SWIGTYPE_p_TColStd_SequenceOfAsciiString.getCPtr(theUnitSolidAngleNames));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
