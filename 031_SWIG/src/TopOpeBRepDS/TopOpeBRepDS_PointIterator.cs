/*
 * Specializes the interference iterator over a native point iterator and adds accessors for the
 * current item. Inherited members run through the base handle, and the members declared here run
 * through this class's own handle. The object carries two native handles that share one ownership
 * flag, so disposal deletes the native object once through this class's entry point and then lets
 * the base clear its handle.
 */
namespace TopOpeBRepDS {
using System;
using System.Runtime.InteropServices;

public class TopOpeBRepDS_PointIterator : TopOpeBRepDS_InterferenceIterator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by TopOpeBRepDS_PointIterator_SWIGUpcast, while this
  /// class keeps cPtr unchanged in a field that hides the base one.
  /// </summary>
  internal TopOpeBRepDS_PointIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TopOpeBRepDS_PointIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopOpeBRepDS_PointIterator() {
    Dispose();
  }

  /// <summary>
  /// Clears the shared swigCMemOwn before the derived delete, so base.Dispose finds it false and
  /// only zeroes its own handle; a later call finds this handle zero and deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepDS_PointIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopOpeBRepDS_PointIterator(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepDS_PointIterator(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses this class's pointer and native entry point instead of the base's.
  /// </summary>
  public override bool MatchInterference(SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_MatchInterference(swigCPtr, SWIG.SWIGTYPE_p_Handle_TopOpeBRepDS_Interference.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Current() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_Current(swigCPtr);
  }

  /// <summary>
  /// S crosses as an int, and the int result is cast back to TopAbs_Orientation with no range
  /// check.
  /// </summary>
  public TopAbs.TopAbs_Orientation Orientation(TopAbs.TopAbs_State S) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_Orientation(swigCPtr, (int)S);
    return ret;
  }

  public double Parameter() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_Parameter(swigCPtr);
  }

  public bool IsVertex() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_IsVertex(swigCPtr);
  }

  public bool IsPoint() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_IsPoint(swigCPtr);
  }

  public bool DiffOriented() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_DiffOriented(swigCPtr);
  }

  public bool SameOriented() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_SameOriented(swigCPtr);
  }

  /// <summary>
  /// Takes no argument and returns an int, so it overloads rather than hides the inherited
  /// Support(int), and both stay callable.
  /// </summary>
  public int Support() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_PointIterator_Support(swigCPtr);
  }

}

}
