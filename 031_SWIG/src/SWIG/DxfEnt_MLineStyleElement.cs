/*
 * Wraps a native DxfEnt_MLineStyleElement, which holds an offset, a color and a line type name,
 * and derives directly from Standard_Transient rather than from an entity class. The offset and
 * the color cross as double and int. The line type name crosses as a native string pointer and
 * comes back wrapped as an owning object.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_MLineStyleElement : Standard.Standard_Transient {
  /// <summary>
  /// The ownership flag passed here decides whether Dispose deletes the native element.
  /// </summary>
  internal DxfEnt_MLineStyleElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting so the native element is freed at most once.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_MLineStyleElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native element owned by this wrapper; it must be disposed to release that
  /// memory.
  /// </summary>
  public DxfEnt_MLineStyleElement() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_MLineStyleElement(), true) {
  }

  public double GetOffset() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_GetOffset(swigCPtr);
    return ret;
  }

  public void SetOffset(double aOffset) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_SetOffset(swigCPtr, aOffset);
  }

  public int GetColor() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_GetColor(swigCPtr);
    return ret;
  }

  public void SetColor(int aColor) {
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_SetColor(swigCPtr, aColor);
  }

  public TCollection.TCollection_HAsciiString GetLinetype() {
    // Each call returns a new owning string wrapper that the caller must dispose separately.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_GetLinetype(swigCPtr), true);
    return ret;
  }

  public void SetLinetype(TCollection.TCollection_HAsciiString aLinetype) {
    // The string is passed through the Standard_Transient accessor, and a native exception from
    // the set is rethrown after the call.
    OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_SetLinetype(swigCPtr, Standard.Standard_Transient.getCPtr(aLinetype));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_get_type_name();
    return ret;
  }

  public static DxfEnt_MLineStyleElement DownCast(Standard.Standard_Transient T) {
    // Native cast of T, returned as a new owning wrapper.
    DxfEnt_MLineStyleElement ret = new DxfEnt_MLineStyleElement(OCCwrapCSharpPINVOKE.DxfEnt_MLineStyleElement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
