/*
 * Wraps a native attribute delta the same way TDF_Attribute wraps its attribute. Methods forward
 * swigCPtr through SWIG.OCCwrapCSharpPINVOKE, object results come back as new owning wrappers, and
 * Dispose releases the native side at most once.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_AttributeDelta : MMgt.MMgt_TShared {
  internal TDF_AttributeDelta(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // This is the same once-only release as in TDF_Attribute: ownership is cleared before the
    // delete, the handle is zeroed, then the base part is disposed.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeDelta(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void Apply() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Apply(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_TDF_Label Label() {
    return new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Label(swigCPtr), true);
  }

  public TDF_Attribute Attribute() {
    // Each call builds a fresh owning TDF_Attribute wrapper, so two calls yield two distinct
    // managed objects to dispose.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Attribute(swigCPtr), true);
  }

  public Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_ID(swigCPtr), true);
  }

  public virtual SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream OS) {
    // The flag false means the returned stream wrapper does not own its stream; the pending check
    // runs before it is returned.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(OS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_get_type_name();
  }

  public static TDF_AttributeDelta DownCast(Standard.Standard_Transient T) {
    // The result is an owning wrapper independent of T, and a native error is rethrown before it
    // is returned.
    TDF_AttributeDelta ret = new TDF_AttributeDelta(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
