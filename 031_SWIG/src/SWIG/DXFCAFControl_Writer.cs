/*
 * Wraps a native DXF writer that saves a document to a file, following the same pointer and
 * ownership pattern as the reader. Public constructors allocate and own a native object. The
 * internal ones adopt a given pointer, with ownership decided by cMemoryOwn. Each wrapper level
 * holds its own handle, and disposal runs from this class down through its bases. Native errors
 * are rethrown after the calls that check for them. Color, name and layer modes are flags stored
 * on the native object.
 */
namespace SWIG {
 
public class DXFCAFControl_Writer : DxfControl_Writer {
  /// <summary>
  /// Native pointer for this type. It is reset to zero on Dispose, so any later call passes a null
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal DXFCAFControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal DXFCAFControl_Writer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null writer maps to a zero handle instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DXFCAFControl_Writer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DXFCAFControl_Writer() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the native delete, and the lock serializes this with the
  /// finalizer, so the object is freed at most once. The base Dispose then clears the base handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DXFCAFControl_Writer(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DXFCAFControl_Writer() : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Writer__SWIG_0(), true) {
  }

  public DXFCAFControl_Writer(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Writer__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DXFCAFControl_Writer(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Writer__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Transfers doc into the writer's native model without writing a file, returning the native
  /// success flag.
  /// </summary>
  public bool Transfer(TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_Transfer(swigCPtr, Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order is the reverse of the reader's Perform: the document comes first, then the
  /// target file name.
  /// </summary>
  public bool Perform(TDocStd.TDocStd_Document doc, TCollection.TCollection_AsciiString filename) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_Perform__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(doc), TCollection.TCollection_AsciiString.getCPtr(filename));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string overload hands filename straight to the native call without building a TCollection
  /// string first.
  /// </summary>
  public bool Perform(TDocStd.TDocStd_Document doc, string filename) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_Perform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(doc), filename);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColorMode(bool colormode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SetColorMode(swigCPtr, colormode);
  }

  public bool GetColorMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_GetColorMode(swigCPtr);
    return ret;
  }

  public void SetNameMode(bool namemode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SetNameMode(swigCPtr, namemode);
  }

  public bool GetNameMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_GetNameMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other mode setters, this changes only the native flag; it affects output only for
  /// transfers made after it is set.
  /// </summary>
  public void SetLayerMode(bool Layermode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SetLayerMode(swigCPtr, Layermode);
  }

  public bool GetLayerMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_GetLayerMode(swigCPtr);
    return ret;
  }

}

}
