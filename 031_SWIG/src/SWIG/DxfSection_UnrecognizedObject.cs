/*
 * Wraps a native unrecognized-object record in a .NET class that holds the native pointer and a
 * flag saying whether this wrapper owns it. Each getter, setter and the down-cast forwards to a
 * matching OCCwrapCSharpPINVOKE entry point. Setters and DownCast rethrow any exception the native
 * call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

  public class DxfSection_UnrecognizedObject : DxfSection_Object {
    /// <summary>
    /// Takes an existing native pointer; cMemoryOwn decides whether Dispose will delete that native
    /// object.
    /// </summary>
    internal DxfSection_UnrecognizedObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    public override void Dispose() {
      // The lock serializes Dispose calls. Clearing swigCMemOwn before the native delete means a
      // repeated call never deletes twice, and the zeroed handle marks the wrapper as released.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfSection_UnrecognizedObject(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfSection_UnrecognizedObject() : this(OCCwrapCSharpPINVOKE.new_DxfSection_UnrecognizedObject(), true) {
    }

    /// <summary>
    /// This is declared without new, so it hides Object.GetType when called through this class's
    /// type. Each call returns a new wrapper that owns the pointer it was handed.
    /// </summary>
    public TCollection.TCollection_HAsciiString GetType() {
      return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_UnrecognizedObject_GetType(swigCPtr), true);
    }

    public void SetType(TCollection.TCollection_HAsciiString aType) {
      OCCwrapCSharpPINVOKE.DxfSection_UnrecognizedObject_SetType(swigCPtr, Standard.Standard_Transient.getCPtr(aType));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public DxfSection_HSequenceOfDxfGroup GetData() {
      return new DxfSection_HSequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_UnrecognizedObject_GetData(swigCPtr), true);
    }

    public void SetData(DxfSection_HSequenceOfDxfGroup aData) {
      OCCwrapCSharpPINVOKE.DxfSection_UnrecognizedObject_SetData(swigCPtr, DxfSection_HSequenceOfDxfGroup.getCPtr(aData));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfSection_UnrecognizedObject_get_type_name();
    }

    public static DxfSection_UnrecognizedObject DownCast(Standard.Standard_Transient T) {
      // The result is wrapped as owning its pointer. The pending-exception check runs before the
      // wrapper is returned.
      DxfSection_UnrecognizedObject ret = new DxfSection_UnrecognizedObject(OCCwrapCSharpPINVOKE.DxfSection_UnrecognizedObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
