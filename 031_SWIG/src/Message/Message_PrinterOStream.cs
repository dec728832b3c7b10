/*
 * Wraps a native printer that writes text to a stream or to a named file, with an optional trace
 * level. It overrides the three-argument Send overloads of Message_Printer and adds two-argument
 * ones that have no end-of-line flag. Dispose deletes this class's native object when owned and
 * then chains to Message_Printer.Dispose. Close and GetStream act on the native side, and
 * GetStream's wrapper does not own the stream.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_PrinterOStream : Message_Printer {
  internal Message_PrinterOStream(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// After this method zeroes the shared inherited handle, Message_Printer.Dispose finds it zero
  /// and skips its own delete, so the native object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_PrinterOStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Message_PrinterOStream(Message_Gravity theTraceLevel) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_0((int)theTraceLevel), true) {
  }

  public Message_PrinterOStream() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_1(), true) {
  }

  /// <summary>
  /// The file name, append flag and trace level go straight to native code, and no
  /// pending-exception check follows. The overload below leaves out the trace level.
  /// </summary>
  public Message_PrinterOStream(string theFileName, bool theDoAppend, Message_Gravity theTraceLevel) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_2(theFileName, theDoAppend, (int)theTraceLevel), true) {
  }

  public Message_PrinterOStream(string theFileName, bool theDoAppend) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_3(theFileName, theDoAppend), true) {
  }

  /// <summary>
  /// Only calls native code. The handle and ownership flag stay unchanged, so Dispose is still
  /// needed afterward.
  /// </summary>
  public void Close() {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Close(swigCPtr);
  }

  /// <summary>
  /// The stream wrapper has ownership false and keeps no reference to this printer. Disposing it
  /// deletes nothing.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_OStream GetStream() {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_GetStream(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// This overrides the base method, so virtual calls through a Message_Printer reference with this
  /// signature reach the stream entry point.
  /// </summary>
  public override void Send(string theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_0(swigCPtr, theString, (int)theGravity, putEndl);
  }

  /// <summary>
  /// This is a new virtual overload that the base type lacks, so it cannot be called through a
  /// Message_Printer-typed reference.
  /// </summary>
  public virtual void Send(string theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_1(swigCPtr, theString, (int)theGravity);
  }

  /// <summary>
  /// The AsciiString and ExtendedString overloads, whether overriding or new, rethrow any pending
  /// native exception after the call.
  /// </summary>
  public override void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_2(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity, putEndl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_3(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_4(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity, putEndl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_5(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_get_type_name();
    return ret;
  }

  public static new Message_PrinterOStream DownCast(Standard.Standard_Transient T) {
    // The result has ownership set and wraps whatever pointer the native cast returns. When that
    // pointer is zero, Dispose makes no native call.
    Message_PrinterOStream ret = new Message_PrinterOStream(SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
