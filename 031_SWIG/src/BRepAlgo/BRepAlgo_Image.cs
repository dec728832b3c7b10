/*
 * Wraps a native object that records links from original shapes to the shapes that replace them,
 * with methods to add, remove and query those links. Every method passes the instance handle, and
 * the handles of its shape or list arguments, to OCCwrapCSharpPINVOKE. Calls that take shape
 * arguments are then followed by a check that rethrows any exception flagged by native code. The
 * public constructor creates and owns a new native object, while the internal constructors adopt
 * an existing pointer with ownership decided by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepAlgo
{
    public class BRepAlgo_Image : IDisposable {
      private HandleRef swigCPtr;
      /// <summary>
      /// True when Dispose must delete the native object; it is cleared before the delete, so the
      /// delete can happen at most once.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Set only when the wrapper does not own its native object, which keeps the given parent
      /// reachable for as long as this wrapper is.
      /// </summary>
      protected object swigParent;

      internal BRepAlgo_Image(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      internal BRepAlgo_Image(IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
        if(!cMemoryOwn) swigParent = Parent;
      }

      internal static HandleRef getCPtr(BRepAlgo_Image obj) {
        // A null wrapper maps to a zero handle instead of reading a field of obj.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// The finalizer runs the same Dispose path, so an owned native object is still released if
      /// the wrapper was never disposed.
      /// </summary>
      ~BRepAlgo_Image() {
        Dispose();
      }

      /// <summary>
      /// After the first call, the lock and the zero-handle guard leave only SuppressFinalize to
      /// run. The handle is zeroed whether or not this wrapper owned the object.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgo_Image(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

    /// <summary>
    /// Allocates a new native object and takes ownership of it, so Dispose or the finalizer will
    /// delete it.
    /// </summary>
    public BRepAlgo_Image() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgo_Image(), true) {
    }

    public void SetRoot(TopoDS.TopoDS_Shape S) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_SetRoot(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// One overload links a single new shape and the other links a native list of shapes; each
    /// overload calls its own native entry point.
    /// </summary>
    public void Bind(TopoDS.TopoDS_Shape OldS, TopoDS.TopoDS_Shape NewS) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Bind__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OldS), TopoDS.TopoDS_Shape.getCPtr(NewS));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Bind(TopoDS.TopoDS_Shape OldS, SWIG.SWIGTYPE_p_TopTools_ListOfShape NewS) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Bind__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OldS), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(NewS));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(TopoDS.TopoDS_Shape OldS, TopoDS.TopoDS_Shape NewS) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OldS), TopoDS.TopoDS_Shape.getCPtr(NewS));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(TopoDS.TopoDS_Shape OldS, SWIG.SWIGTYPE_p_TopTools_ListOfShape NewS) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OldS), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(NewS));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Clear(swigCPtr);
    }

    public void Remove(TopoDS.TopoDS_Shape S) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Remove(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIG.SWIGTYPE_p_TopTools_ListOfShape Roots() {
      // The returned list wrapper is created with ownership false, as in Image; ImageFrom and Root
      // pass true instead.
      return new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Roots(swigCPtr), false);
    }

    public bool IsImage(TopoDS.TopoDS_Shape S) {
      bool tmpRet = SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_IsImage(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public TopoDS.TopoDS_Shape ImageFrom(TopoDS.TopoDS_Shape S) {
      TopoDS.TopoDS_Shape tmpRet = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_ImageFrom(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public TopoDS.TopoDS_Shape Root(TopoDS.TopoDS_Shape S) {
      TopoDS.TopoDS_Shape tmpRet = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Root(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool HasImage(TopoDS.TopoDS_Shape S) {
      bool tmpRet = SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_HasImage(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public SWIG.SWIGTYPE_p_TopTools_ListOfShape Image(TopoDS.TopoDS_Shape S) {
      SWIG.SWIGTYPE_p_TopTools_ListOfShape tmpRet = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Image(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// L is passed by handle and the method returns nothing, so any output must come back through
    /// that native list.
    /// </summary>
    public void LastImage(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_ListOfShape L) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_LastImage(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_ListOfShape.getCPtr(L));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Compact() {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Compact(swigCPtr);
    }

    public void Filter(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_ShapeEnum ShapeType) {
      // The shape-type enum is passed as its integer value.
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_Image_Filter(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ShapeType);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
