/*
 * Base wrapper for native reference-counted objects. It stores the native pointer in swigCPtr,
 * answers type queries by type handle or by name, exposes the reference counter and a non-owning
 * view of itself, and frees the native object in Dispose when it owns it. Standard_Type's Dispose
 * zeroes the shared swigCPtr before calling base.Dispose, so this Dispose then finds a zero handle
 * and skips its own delete.
 */
namespace Standard {

public class Standard_Transient : global::System.IDisposable {
  /// <summary>
  /// Protected so derived wrappers read and clear the same handle; that is how an override such as
  /// Standard_Type's causes the base delete to be skipped.
  /// </summary>
  protected global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Standard_Transient(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Standard_Transient obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so that concurrent Dispose calls cannot both delete the
  /// pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_Transient(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Standard_Transient() : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_Transient__SWIG_0(), true) {
  }

  public Standard_Transient(Standard_Transient arg0) : this(SWIG.OCCwrapCSharpPINVOKE.new_Standard_Transient__SWIG_1(getCPtr(arg0)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Delete() {
    SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_Delete(swigCPtr);
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_get_type_name();
    return ret;
  }

  /// <summary>
  /// The type-handle overloads rethrow a pending native exception after the call; the name
  /// overloads return the native result directly.
  /// </summary>
  public bool IsInstance(SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Type_t theType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_IsInstance__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Type_t.getCPtr(theType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInstance(string theTypeName) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_IsInstance__SWIG_1(swigCPtr, theTypeName);
    return ret;
  }

  public bool IsKind(SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Type_t theType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_IsKind__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_Standard_Type_t.getCPtr(theType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsKind(string theTypeName) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_IsKind__SWIG_1(swigCPtr, theTypeName);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it never deletes the native object; a zero native
  /// pointer gives null.
  /// </summary>
  public Standard_Transient This() {
    global::System.IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_This(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new Standard_Transient(cPtr, false);
  }

  public int GetRefCount() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_GetRefCount(swigCPtr);
    return ret;
  }

  public void IncrementRefCounter() {
    SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_IncrementRefCounter(swigCPtr);
  }

  /// <summary>
  /// Returns the integer the native decrement reports; nothing here acts on it, so a count of zero
  /// does not dispose this wrapper.
  /// </summary>
  public int DecrementRefCounter() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_DecrementRefCounter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Always returns a wrapper that owns the result pointer; if the native cast yields zero, that
  /// wrapper's Dispose finds a zero handle and does nothing.
  /// </summary>
  public static Standard_Transient DownCast(Standard_Transient T) {
    Standard_Transient ret = new Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_DownCast(Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
