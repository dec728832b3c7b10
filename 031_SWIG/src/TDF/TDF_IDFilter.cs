/*
 * Wraps a native ID filter. Its Keep, Ignore and IgnoreAll calls take GUIDs, GUID lists or a flag,
 * and IsKept and IsIgnored answer for a GUID or an attribute. Each call forwards swigCPtr and the
 * raw pointers of its arguments to a native function. When a wrapped argument was passed, it then
 * rethrows any pending native exception. A wrapper either owns its native filter, deleting it on
 * Dispose or finalization, or borrows it and holds a reference to a parent object.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
  public class TDF_IDFilter : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native filter; it is protected, so Dispose overrides in
    /// subclasses can read and clear it.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only by the borrowing constructor; holding it keeps the parent object reachable, and so
    /// uncollected, for as long as this wrapper is.
    /// </summary>
    protected object swigParent;

    internal TDF_IDFilter(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal TDF_IDFilter(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper needs no parent reference, so Parent is dropped when cMemoryOwn is true.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Maps null to a zero handle; Copy relies on this for a null fromFilter.
    /// </summary>
    internal static HandleRef getCPtr(TDF_IDFilter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~TDF_IDFilter() {
      Dispose();
    }

    /// <summary>
    /// Virtual, with no base call because the class derives only from IDisposable; after the first
    /// call the handle is zero, so repeat calls make no native call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TDF_IDFilter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so an explicit Dispose always stops the
        // finalizer from calling back in.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// ignoreMode is passed straight to the native constructor; the parameterless overload below
    /// leaves the mode to the native default.
    /// </summary>
    public TDF_IDFilter(bool ignoreMode) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_IDFilter__SWIG_0(ignoreMode), true) {
    }

    public TDF_IDFilter() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_IDFilter__SWIG_1(), true) {
    }

    /// <summary>
    /// Setter and getter overloads of the same native setting; neither passes a wrapped argument,
    /// so neither checks for a pending exception.
    /// </summary>
    public void IgnoreAll(bool ignore) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IgnoreAll__SWIG_0(swigCPtr, ignore);
    }

    public bool IgnoreAll() {
      return SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IgnoreAll__SWIG_1(swigCPtr);
    }

    public void Keep(Standard.Standard_GUID anID) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_Keep__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The list overloads pass the opaque TDF_IDList pointer as is; the C# side never inspects its
    /// contents.
    /// </summary>
    public void Keep(SWIG.SWIGTYPE_p_TDF_IDList anIDList) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_Keep__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TDF_IDList.getCPtr(anIDList));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Ignore(Standard.Standard_GUID anID) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_Ignore__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Ignore(SWIG.SWIGTYPE_p_TDF_IDList anIDList) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_Ignore__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TDF_IDList.getCPtr(anIDList));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsKept(Standard.Standard_GUID anID) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IsKept__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The attribute overloads hand the native side the attribute's Standard_Transient pointer, so
    /// any TDF_Attribute subclass is accepted.
    /// </summary>
    public bool IsKept(TDF_Attribute anAtt) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IsKept__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAtt));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIgnored(Standard.Standard_GUID anID) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IsIgnored__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIgnored(TDF_Attribute anAtt) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IsIgnored__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAtt));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so any result can come back only through the native list behind anIDList.
    /// </summary>
    public void IDList(SWIG.SWIGTYPE_p_TDF_IDList anIDList) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_IDList(swigCPtr, SWIG.SWIGTYPE_p_TDF_IDList.getCPtr(anIDList));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null fromFilter is sent as a zero handle by getCPtr, and any error the native Copy records
    /// is rethrown here.
    /// </summary>
    public void Copy(TDF_IDFilter fromFilter) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_Copy(swigCPtr, TDF_IDFilter.getCPtr(fromFilter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Output goes to the native stream wrapped by anOS, not to a .NET stream or the console.
    /// </summary>
    public void Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
      SWIG.OCCwrapCSharpPINVOKE.TDF_IDFilter_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
