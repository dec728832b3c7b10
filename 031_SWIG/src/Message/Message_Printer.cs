/*
 * Wraps a native printer that receives text with a gravity level and holds a trace level. The Send
 * overloads are virtual, so a subclass such as Message_PrinterOStream can override them. Each
 * overload forwards to its own native entry point, and the object-handle overloads rethrow pending
 * native exceptions. With no public constructor, instances come from subclasses, DownCast or the
 * internal pointer constructor.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_Printer : MMgt.MMgt_TShared {
  internal Message_Printer(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_Printer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Message_Gravity GetTraceLevel() {
    // The native int is cast to Message_Gravity without a range check, and C# lets an enum hold a
    // value outside its named members.
    Message_Gravity ret = (Message_Gravity)SWIG.OCCwrapCSharpPINVOKE.Message_Printer_GetTraceLevel(swigCPtr);
    return ret;
  }

  public void SetTraceLevel(Message_Gravity theTraceLevel) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Printer_SetTraceLevel(swigCPtr, (int)theTraceLevel);
  }

  /// <summary>
  /// Because this is virtual, a call through a Message_Printer reference reaches a subclass
  /// override instead of this native entry point.
  /// </summary>
  public virtual void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity, bool theToPutEol) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity, theToPutEol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(string theString, Message_Gravity theGravity, bool theToPutEol) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_1(swigCPtr, theString, (int)theGravity, theToPutEol);
  }

  public virtual void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity, bool theToPutEol) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_2(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity, theToPutEol);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_Printer_get_type_name();
    return ret;
  }

  /// <summary>
  /// The DownCast result owns its pointer, so disposing it deletes the native object it wraps.
  /// </summary>
  public static new Message_Printer DownCast(Standard.Standard_Transient T) {
    Message_Printer ret = new Message_Printer(SWIG.OCCwrapCSharpPINVOKE.Message_Printer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
