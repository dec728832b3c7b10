/*
 * Wraps a native DXF reader that fills a document from a file. The object holds one native pointer
 * and passes it to every P/Invoke call. Public constructors allocate a new native object that this
 * wrapper owns, so Dispose deletes it. The internal constructors adopt an existing pointer, with
 * ownership set by cMemoryOwn. The base class receives an upcast pointer and keeps its own handle
 * to the same object. Calls that can fail natively check for a pending exception afterwards and
 * rethrow it as a managed exception.
 */
namespace SWIG {
 
public class DXFCAFControl_Reader : DxfControl_Reader {
  /// <summary>
  /// Native pointer typed as this class. HandleRef keeps the wrapper reachable until a native call
  /// returns, so the finalizer cannot free the object during a call. The pointer is zero once
  /// disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal DXFCAFControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal DXFCAFControl_Reader(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer rather than
  /// managed code throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DXFCAFControl_Reader obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DXFCAFControl_Reader() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from deleting the object at the same time.
  /// The inherited ownership flag is cleared before the delete, so a repeat call never frees twice.
  /// The pointer is then zeroed, finalization is suppressed and the base releases its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DXFCAFControl_Reader(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DXFCAFControl_Reader() : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Reader__SWIG_0(), true) {
  }

  public DXFCAFControl_Reader(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Reader__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    // The chained constructor has already wrapped the pointer, so any error the native constructor
    // recorded is raised only after that.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DXFCAFControl_Reader(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Moves data already loaded by the reader into doc and returns the native success flag.
  /// </summary>
  public bool Transfer(TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_Transfer(swigCPtr, Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads filename into doc in one call. A false result is passed back unchanged, while a native
  /// error becomes a thrown exception.
  /// </summary>
  public bool Perform(TCollection.TCollection_AsciiString filename, TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_Perform__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(filename), Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Perform(string filename, TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_Perform__SWIG_1(swigCPtr, filename, Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag on the native object, so it must be set before Perform or Transfer for it to
  /// take effect there.
  /// </summary>
  public void SetColorMode(bool colormode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SetColorMode(swigCPtr, colormode);
  }

  public bool GetColorMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_GetColorMode(swigCPtr);
    return ret;
  }

  public void SetNameMode(bool namemode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SetNameMode(swigCPtr, namemode);
  }

  public bool GetNameMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_GetNameMode(swigCPtr);
    return ret;
  }

}

}
