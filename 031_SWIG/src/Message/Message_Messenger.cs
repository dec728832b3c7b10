/*
 * Wraps a native messenger object that managed code reaches through P/Invoke, letting callers
 * register printers and send text to it. Each instance holds a native handle and an ownership flag
 * inherited from MMgt_TShared. Every method passes that handle to one matching
 * OCCwrapCSharpPINVOKE entry point. Calls that also pass an object handle then check
 * SWIGPendingException, so a native-side error is rethrown here as a managed exception. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_Messenger : MMgt.MMgt_TShared {
  /// <summary>
  /// Attaches an existing native pointer, and cMemoryOwn decides whether Dispose will delete it.
  /// The public constructors below pass true because each of them creates a fresh native object.
  /// </summary>
  internal Message_Messenger(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs under a lock on this, so two threads cannot both reach the delete. The ownership flag is
  /// cleared before the delete and the handle is zeroed after it, so a second Dispose finds a zero
  /// handle and makes no native call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_Messenger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization stops a finalizer from repeating cleanup after an explicit
      // Dispose. The inherited handle is already cleared by the time base.Dispose() runs.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Message_Messenger() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Messenger__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the native constructor returns, so an error raised
  /// while building the native object is thrown here instead of staying queued.
  /// </summary>
  public Message_Messenger(Message_Printer thePrinter) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Messenger__SWIG_1(Standard.Standard_Transient.getCPtr(thePrinter)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native bool is returned only after the pending-exception check, so a native failure throws
  /// rather than yielding a value.
  /// </summary>
  public bool AddPrinter(Message_Printer thePrinter) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_AddPrinter(swigCPtr, Standard.Standard_Transient.getCPtr(thePrinter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemovePrinter(Message_Printer thePrinter) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_RemovePrinter(swigCPtr, Standard.Standard_Transient.getCPtr(thePrinter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a type handle instead of a printer and returns the native int as it is.
  /// </summary>
  public int RemovePrinters(Standard.Standard_Type theType) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_RemovePrinters(swigCPtr, Standard.Standard_Transient.getCPtr(theType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sequence wrapper is built with ownership false and keeps no reference to this messenger.
  /// Disposing it never deletes the sequence, and nothing here keeps the messenger alive while the
  /// wrapper is in use.
  /// </summary>
  public SWIG.SWIGTYPE_p_Message_SequenceOfPrinters Printers() {
    SWIG.SWIGTYPE_p_Message_SequenceOfPrinters ret = new SWIG.SWIGTYPE_p_Message_SequenceOfPrinters(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Printers(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the pointer the same non-owning way as Printers, but goes through a separate native
  /// entry point.
  /// </summary>
  public SWIG.SWIGTYPE_p_Message_SequenceOfPrinters ChangePrinters() {
    SWIG.SWIGTYPE_p_Message_SequenceOfPrinters ret = new SWIG.SWIGTYPE_p_Message_SequenceOfPrinters(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_ChangePrinters(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Gravity crosses the boundary as its int value. The three managed-string overloads make no
  /// pending-exception check, unlike the AsciiString and ExtendedString overloads below.
  /// </summary>
  public void Send(string theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_0(swigCPtr, theString, (int)theGravity, putEndl);
  }

  public void Send(string theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_1(swigCPtr, theString, (int)theGravity);
  }

  public void Send(string theString) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_2(swigCPtr, theString);
  }

  /// <summary>
  /// The AsciiString and ExtendedString overloads pass the string's native handle and then rethrow
  /// any pending native exception.
  /// </summary>
  public void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_3(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity, putEndl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_4(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Send(TCollection.TCollection_AsciiString theString) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_5(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_6(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity, putEndl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_7(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Send(TCollection.TCollection_ExtendedString theString) {
    SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_8(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base class's static member. Which version runs depends on the type
  /// named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_get_type_name();
    return ret;
  }

  /// <summary>
  /// The result is always a non-null wrapper with ownership set, so disposing it deletes whatever
  /// pointer the native cast returned. If that pointer is zero, this class's Dispose skips the
  /// delete.
  /// </summary>
  public static new Message_Messenger DownCast(Standard.Standard_Transient T) {
    Message_Messenger ret = new Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
