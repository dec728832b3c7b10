/*
 * Wraps a native interference iterator and holds the pointer and ownership flag that the point and
 * surface iterator subclasses build on. Every member forwards to the native object through
 * swigCPtr. The list position and the values passed to Init, GeometryKind, Geometry, SupportKind
 * and Support are therefore kept only on the native side, not in managed fields. Calls that pass a
 * wrapped object check for a pending native exception afterwards; the others do not.
 */
namespace TopOpeBRepDS {
using System;
using System.Runtime.InteropServices;

public class TopOpeBRepDS_InterferenceIterator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclass Dispose methods can read and clear it; once it is false, no Dispose in
  /// the chain deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal TopOpeBRepDS_InterferenceIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null where an iterator is expected hands the
  /// native side a null pointer instead of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TopOpeBRepDS_InterferenceIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so an undisposed owning wrapper still deletes its native iterator; Dispose is
  /// virtual, so a subclass override runs here.
  /// </summary>
  ~TopOpeBRepDS_InterferenceIterator() {
    Dispose();
  }

  /// <summary>
  /// Clears the flag before deleting and zeroes the handle, so repeated calls delete nothing
  /// further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepDS_InterferenceIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native iterator with no list; Init can pass one to the same native object
  /// later.
  /// </summary>
  public TopOpeBRepDS_InterferenceIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepDS_InterferenceIterator__SWIG_0(), true) {
  }

  public TopOpeBRepDS_InterferenceIterator(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepDS_InterferenceIterator__SWIG_1(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_Init(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GeometryKind(SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind GK) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_GeometryKind(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind.getCPtr(GK));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Geometry(int G) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_Geometry(swigCPtr, G);
  }

  public void SupportKind(SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind ST) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_SupportKind(swigCPtr, SWIG.SWIGTYPE_p_TopOpeBRepDS_Kind.getCPtr(ST));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Support(int S) {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_Support(swigCPtr, S);
  }

  /// <summary>
  /// No pending-exception check follows, as with the other calls that pass only ints or nothing.
  /// </summary>
  public void Match() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_Match(swigCPtr);
  }

  /// <summary>
  /// Virtual so that PointIterator's override, which calls its own native entry point, is chosen
  /// even for managed callers holding a base-typed reference.
  /// </summary>
  public virtual bool MatchInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_MatchInterference(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool More() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_More(swigCPtr);
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_Next(swigCPtr);
  }

  /// <summary>
  /// The interference handle is returned as a non-owning view, so disposing it frees nothing;
  /// ChangeIterator's result is wrapped the same way.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference Value() {
    SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference ret = new SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_Value(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference ChangeIterator() {
    SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference ret = new SWIG.SWIGTYPE_p_TopOpeBRepDS_ListIteratorOfListOfInterference(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_InterferenceIterator_ChangeIterator(swigCPtr), false);
    return ret;
  }

}

}
