/*
 * Wraps the native base object for DXF sections. GetSubObjects is virtual, so a call through a
 * DxfSection_Object reference reaches the override of the runtime wrapper class, such as
 * DxfSection_Section. Dispose deletes the native object only when this wrapper owns it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfSection_Object : Standard.Standard_Transient {
  internal DxfSection_Object(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_Object(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfSection_Object() : this(OCCwrapCSharpPINVOKE.new_DxfSection_Object(), true) {
  }

  /// <summary>
  /// Returns a new sequence wrapper that owns its native reference.
  /// </summary>
  public virtual DxfSection_HSequenceOfObject GetSubObjects() {
    return new DxfSection_HSequenceOfObject(OCCwrapCSharpPINVOKE.DxfSection_Object_GetSubObjects(swigCPtr), true);
  }

  public static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfSection_Object_get_type_name();
  }

  public static DxfSection_Object DownCast(Standard.Standard_Transient T) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfSection_Object_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
