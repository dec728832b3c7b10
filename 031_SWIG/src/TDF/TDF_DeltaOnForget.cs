/*
 * Wraps a native TDF_DeltaOnForget constructed from an attribute, with Apply, a static type-name
 * query and DownCast forwarded to native functions. Disposal works on the swigCPtr and swigCMemOwn
 * fields inherited from TDF_AttributeDelta. It deletes an owned object with
 * delete_TDF_DeltaOnForget and then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
  public class TDF_DeltaOnForget : TDF_AttributeDelta {
    internal TDF_DeltaOnForget(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DeltaOnForget(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The native constructor receives the attribute as its Standard_Transient pointer; any native
    /// error is rethrown only after this wrapper already owns the new pointer.
    /// </summary>
    public TDF_DeltaOnForget(TDF_Attribute anAtt) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DeltaOnForget(Standard.Standard_Transient.getCPtr(anAtt)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void Apply() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_Apply(swigCPtr);
    }

    public static string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_get_type_name();
    }

    public static TDF_DeltaOnForget DownCast(Standard.Standard_Transient T) {
      // Wrapped with ownership true, so disposing the result deletes the native object through
      // delete_TDF_DeltaOnForget.
      TDF_DeltaOnForget ret = new TDF_DeltaOnForget(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
