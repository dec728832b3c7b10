/*
 * Wraps a native message registrator. Its Send overloads pass a message and a gravity to the
 * native side, optionally with a transient object or a shape. Each Send and DownCast checks the
 * pending-exception slot right after the native call and rethrows there, so native failures
 * surface as C# exceptions. Disposal deletes through this type's own native destructor and then
 * hands over to the base class.
 */
namespace ShapeExtend {

using System;
using System.Runtime.InteropServices;

public class ShapeExtend_BasicMsgRegistrator : MMgt.MMgt_TShared {
  internal ShapeExtend_BasicMsgRegistrator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Ownership is dropped before the delete so that repeated calls cannot delete twice. The
  /// inherited handle is cleared before base.Dispose, so the base sees a zero handle rather than
  /// the native pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_BasicMsgRegistrator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeExtend_BasicMsgRegistrator() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_BasicMsgRegistrator(), true) {
  }

  public virtual void Send(Standard.Standard_Transient arg0, Message.Message_Msg message, Message.Message_Gravity gravity) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_Send__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(arg0), Message.Message_Msg.getCPtr(message), (int)gravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TopoDS.TopoDS_Shape shape, Message.Message_Msg message, Message.Message_Gravity gravity) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_Send__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), Message.Message_Msg.getCPtr(message), (int)gravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(Message.Message_Msg message, Message.Message_Gravity gravity) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_Send__SWIG_2(swigCPtr, Message.Message_Msg.getCPtr(message), (int)gravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_get_type_name();
  }

  /// <summary>
  /// The result is wrapped as owning. A null native result gives a wrapper with a zero handle,
  /// which this class's Dispose skips.
  /// </summary>
  public new static ShapeExtend_BasicMsgRegistrator DownCast(Standard.Standard_Transient T) {
    ShapeExtend_BasicMsgRegistrator ret = new ShapeExtend_BasicMsgRegistrator(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_BasicMsgRegistrator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
