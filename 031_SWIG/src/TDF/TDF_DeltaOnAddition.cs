/*
 * Wraps a native TDF_DeltaOnAddition, built from an attribute, and forwards Apply, a static
 * type-name query and DownCast to native functions. It uses the swigCPtr and swigCMemOwn fields
 * inherited from TDF_AttributeDelta. Its Dispose deletes the native object through its own delete
 * function before handing off to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
  public class TDF_DeltaOnAddition : TDF_AttributeDelta {
    internal TDF_DeltaOnAddition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DeltaOnAddition(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // base.Dispose sees the ownership flag and the zero handle this method has just set on the
        // shared fields.
        base.Dispose();
      }
    }

    public TDF_DeltaOnAddition(TDF_Attribute anAtt) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DeltaOnAddition(Standard.Standard_Transient.getCPtr(anAtt)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void Apply() {
      SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_Apply(swigCPtr);
    }

    public static string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_get_type_name();
    }

    public static TDF_DeltaOnAddition DownCast(Standard.Standard_Transient T) {
      // The downcast result is wrapped with ownership true, so disposing that wrapper calls
      // delete_TDF_DeltaOnAddition on it.
      TDF_DeltaOnAddition ret = new TDF_DeltaOnAddition(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
