/*
 * Exposes a native variable record to .NET as a name string and a value held as a sequence of
 * groups. Reads return new owning wrappers, and writes pass the argument's native pointer. Those
 * writes raise any exception the native side left pending. Dispose frees the native object only if
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {

  public class DxfSection_Variable : Standard.Standard_Transient {
    internal DxfSection_Variable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

    public override void Dispose() {
      // The ownership flag is cleared before the native delete, so a second Dispose skips it. The
      // handle is then zeroed before the base class runs its own cleanup.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfSection_Variable(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public DxfSection_Variable() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Variable(), true) {
    }

    public TCollection.TCollection_HAsciiString GetName() {
      // Every call builds a separate wrapper marked as owner, so each returned object should be
      // disposed on its own.
      return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_Variable_GetName(swigCPtr), true);
    }

    public void SetName(TCollection.TCollection_HAsciiString aName) {
      // The string is passed by its native pointer via Standard_Transient.getCPtr. The
      // pending-exception check afterwards turns a native failure into a .NET exception here
      // rather than later.
      OCCwrapCSharpPINVOKE.DxfSection_Variable_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public DxfSection_HSequenceOfDxfGroup GetValue() {
      return new DxfSection_HSequenceOfDxfGroup(OCCwrapCSharpPINVOKE.DxfSection_Variable_GetValue(swigCPtr), true);
    }

    public void SetValue(DxfSection_HSequenceOfDxfGroup aValue) {
      OCCwrapCSharpPINVOKE.DxfSection_Variable_SetValue(swigCPtr, DxfSection_HSequenceOfDxfGroup.getCPtr(aValue));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfSection_Variable_get_type_name();
    }

    public static DxfSection_Variable DownCast(Standard.Standard_Transient T) {
      // The argument is passed as a Standard_Transient pointer, and the result is wrapped as
      // owning.
      DxfSection_Variable ret = new DxfSection_Variable(OCCwrapCSharpPINVOKE.DxfSection_Variable_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
