/*
 * Wraps a native table object and carries a name, a subclass marker, a maximum entry count, a
 * dim-style marker, an integer property and a sequence of contained objects. Every accessor goes
 * through OCCwrapCSharpPINVOKE using the handle in swigCPtr. Getters return new owning wrappers,
 * and setters that take objects rethrow any exception the native side queued. Dispose deletes the
 * native table only if this wrapper owns it, then runs the DxfSection_HandledObject disposal.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_Table : DxfSection_HandledObject {
  internal DxfSection_Table(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Table(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_Table() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Table(), true) {
  }

  /// <summary>
  /// Overrides the base class's sub-object query, so a caller holding this as a
  /// DxfSection_HandledObject reaches the table-specific native function.
  /// </summary>
  public override DxfSection_HSequenceOfObject GetSubObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Table_GetSubObjects(swigCPtr), true);
  }

  public TCollection.TCollection_HAsciiString GetName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Table_GetName(swigCPtr), true);
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.DxfSection_Table_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    // A pending native error here becomes a managed exception right after the call returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetSubclassMarker() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Table_GetSubclassMarker(swigCPtr), true);
  }

  public void SetSubclassMarker(TCollection.TCollection_HAsciiString aSubclassMarker) {
    OCCwrapCSharpPINVOKE.DxfSection_Table_SetSubclassMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aSubclassMarker));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetMaxEntries() {
    return OCCwrapCSharpPINVOKE.DxfSection_Table_GetMaxEntries(swigCPtr);
  }

  /// <summary>
  /// The count goes straight to native code as an int, with no range check on the managed side.
  /// </summary>
  public void SetMaxEntries(int aMaxEntries) {
    OCCwrapCSharpPINVOKE.DxfSection_Table_SetMaxEntries(swigCPtr, aMaxEntries);
  }

  public TCollection.TCollection_HAsciiString GetDimStyleMarker() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Table_GetDimStyleMarker(swigCPtr), true);
  }

  public void SetDimStyleMarker(TCollection.TCollection_HAsciiString aDimStyleMarker) {
    OCCwrapCSharpPINVOKE.DxfSection_Table_SetDimStyleMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aDimStyleMarker));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetXZProperty() {
    return OCCwrapCSharpPINVOKE.DxfSection_Table_GetXZProperty(swigCPtr);
  }

  public void SetXZProperty(int aXZProperty) {
    OCCwrapCSharpPINVOKE.DxfSection_Table_SetXZProperty(swigCPtr, aXZProperty);
  }

  public DxfSection_HSequenceOfObject GetObjects() {
    // Uses a different native function from GetSubObjects. Each call returns a fresh owning
    // wrapper around the native sequence handle.
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Table_GetObjects(swigCPtr), true);
  }

  public void SetObjects(DxfSection_HSequenceOfObject aObjects) {
    // The sequence handle comes from DxfSection_HSequenceOfObject.getCPtr rather than
    // Standard_Transient.getCPtr, as it does for the other object-typed setters.
    OCCwrapCSharpPINVOKE.DxfSection_Table_SetObjects(swigCPtr, DxfSection_HSequenceOfObject.getCPtr(aObjects));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Table_get_type_name();
  }

  public static DxfSection_Table DownCast(Standard.Standard_Transient T) {
    // The wrapper takes ownership of whatever pointer the native DownCast returns.
    DxfSection_Table ret = new DxfSection_Table(OCCwrapCSharpPINVOKE.DxfSection_Table_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
