/*
 * Extends the base modification type with message reporting. A message registrator can be attached
 * and read back, and SendMsg uses it to record a message against a shape, with or without an
 * explicit gravity. Every call forwards to the native object through the inherited pointer.
 * Dispose deletes that object when it is owned and then passes control to the base class.
 */
namespace ShapeCustom {

using System;
using System.Runtime.InteropServices;

public class ShapeCustom_Modification : BRepTools.BRepTools_Modification {
  internal ShapeCustom_Modification(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Derived classes call this after clearing the shared handle themselves, in which case the check
  /// below skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeCustom_Modification(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void SetMsgRegistrator(ShapeExtend.ShapeExtend_BasicMsgRegistrator msgreg) {
    // Only the registrator's pointer is passed, so the native object refers to the same
    // registrator the caller holds.
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_SetMsgRegistrator(swigCPtr, Standard.Standard_Transient.getCPtr(msgreg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend.ShapeExtend_BasicMsgRegistrator MsgRegistrator() {
    // Each call builds a new owning wrapper around the returned pointer, so two calls give two
    // distinct managed objects.
    return new ShapeExtend.ShapeExtend_BasicMsgRegistrator(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_MsgRegistrator(swigCPtr), true);
}

  public void SendMsg(TopoDS.TopoDS_Shape shape, Message.Message_Msg message, Message.Message_Gravity gravity) {
    // The gravity enum crosses the boundary as its integer value.
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_SendMsg__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), Message.Message_Msg.getCPtr(message), (int)gravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendMsg(TopoDS.TopoDS_Shape shape, Message.Message_Msg message) {
    // This overload sends no gravity, so the native entry point decides it.
    SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_SendMsg__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), Message.Message_Msg.getCPtr(message));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_get_type_name();
  }

  public static ShapeCustom_Modification DownCast(Standard.Standard_Transient T) {
    // The result is marked as owning the pointer that the native cast returns.
    ShapeCustom_Modification ret = new ShapeCustom_Modification(SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_Modification_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
