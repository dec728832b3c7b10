/*
 * Wraps a native TDF_DeltaOnModification, overriding Apply and offering a static type-name query
 * and DownCast, all forwarded to native functions. Its only constructor is internal, so within
 * this file new instances come only from DownCast. Dispose deletes an owned native object, then
 * defers to base.Dispose on the inherited fields.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
  public class TDF_DeltaOnModification : TDF_AttributeDelta {
    internal TDF_DeltaOnModification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DeltaOnModification(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public override void Apply() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_Apply(swigCPtr);
    }

    public static string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_get_type_name();
    }

    public static TDF_DeltaOnModification DownCast(Standard.Standard_Transient T) {
      // The downcast pointer is wrapped with ownership true, so this wrapper becomes responsible
      // for deleting it.
      TDF_DeltaOnModification ret = new TDF_DeltaOnModification(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
