/*
 * Specializes the interference iterator over a native surface iterator, with the same two-handle
 * layout and once-only disposal as the point iterator, and adds Current and Orientation. It does
 * not override MatchInterference, so that call goes through the base handle to the base native
 * entry point.
 */
namespace TopOpeBRepDS {
using System;
using System.Runtime.InteropServices;

public class TopOpeBRepDS_SurfaceIterator : TopOpeBRepDS_InterferenceIterator {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  
  internal TopOpeBRepDS_SurfaceIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_SurfaceIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TopOpeBRepDS_SurfaceIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopOpeBRepDS_SurfaceIterator() {
    Dispose();
  }

  /// <summary>
  /// The shared ownership flag is cleared before the derived delete, so base.Dispose only zeroes
  /// the base handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepDS_SurfaceIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopOpeBRepDS_SurfaceIterator(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference L) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepDS_SurfaceIterator(SWIG.SWIGTYPE_p_TopOpeBRepDS_ListOfInterference.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Current() {
    return SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_SurfaceIterator_Current(swigCPtr);
  }

  /// <summary>
  /// The native int is cast to TopAbs_Orientation unchecked.
  /// </summary>
  public TopAbs.TopAbs_Orientation Orientation(TopAbs.TopAbs_State S) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepDS_SurfaceIterator_Orientation(swigCPtr, (int)S);
    return ret;
  }

}

}
