/*
 * Wraps a native TDF_DeltaOnRemoval with a static type-name query and DownCast. It declares no
 * Apply override and no public constructor, so Apply calls resolve to TDF_AttributeDelta and new
 * instances here come only from DownCast. Dispose deletes an owned native object before calling
 * base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
  public class TDF_DeltaOnRemoval : TDF_AttributeDelta {
    internal TDF_DeltaOnRemoval(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DeltaOnRemoval(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public static string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_get_type_name();
    }

    public static TDF_DeltaOnRemoval DownCast(Standard.Standard_Transient T) {
      // Ownership true means disposing or finalizing the result calls delete_TDF_DeltaOnRemoval on
      // the downcast pointer.
      TDF_DeltaOnRemoval ret = new TDF_DeltaOnRemoval(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
