/*
 * Wraps a native shape-tolerance object behind a managed handle and forwards each call to a
 * P/Invoke entry point, passing its own pointer plus the pointers of any shape arguments. A
 * wrapper either creates a native object that it owns or adopts an existing pointer, and Dispose
 * or the finalizer deletes the native object only when owned. Calls that take a shape check the
 * pending-exception flag after the native call and rethrow there. InitTolerance and
 * GlobalTolerance pass only this object's pointer, so they act solely through state inside the
 * shared native object.
 */
namespace ShapeAnalysis {
  using System;
  using System.Runtime.InteropServices;
  
  public class ShapeAnalysis_ShapeTolerance : IDisposable {
    /// <summary>
    /// Pairs this wrapper with the native pointer so the wrapper stays reachable while a native
    /// call runs; it becomes a zero handle once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; it is cleared before deletion so a
    /// repeat Dispose cannot delete it twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owner of a borrowed pointer so that owner is not collected while this wrapper
    /// still refers into it.
    /// </summary>
    protected object swigParent;
    
    internal ShapeAnalysis_ShapeTolerance(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Parent is kept only for a borrowed pointer; an owning wrapper needs no reference to it.
    /// </summary>
    internal ShapeAnalysis_ShapeTolerance(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if(!cMemoryOwn) {
          swigParent = Parent;
      }
    }
    
    /// <summary>
    /// Null maps to a zero handle, so native calls receive a null pointer instead of the managed
    /// side throwing.
    /// </summary>
    internal static HandleRef getCPtr(ShapeAnalysis_ShapeTolerance obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Covers wrappers that were never disposed explicitly by running the same release logic.
    /// </summary>
    ~ShapeAnalysis_ShapeTolerance() {
      Dispose();
    }
    
    /// <summary>
    /// Locks on the instance so concurrent calls release once. A borrowed pointer is only dropped,
    /// never deleted. For an owned object, the first call deletes it and zeroes the handle, and a
    /// second call finds the zero handle and only suppresses finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_ShapeTolerance(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// Creates a new native object and takes ownership, so disposing this wrapper deletes it.
    /// </summary>
    public ShapeAnalysis_ShapeTolerance() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_ShapeTolerance(), true) {
    }
    
    /// <summary>
    /// The enum is passed as its integer value. The overload without a type calls a separate native
    /// entry point, which leaves that argument to the native side.
    /// </summary>
    public double Tolerance(TopoDS.TopoDS_Shape shape, int mode, TopAbs.TopAbs_ShapeEnum type) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_Tolerance__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), mode, (int)type);
      // Turns an error recorded during the native call into a managed exception before the result
      // is returned.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public double Tolerance(TopoDS.TopoDS_Shape shape, int mode) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_Tolerance__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), mode);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// The returned handle wrapper is created with ownership set, so its own disposal releases the
    /// native result.
    /// </summary>
    public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape OverTolerance(TopoDS.TopoDS_Shape shape, double value, TopAbs.TopAbs_ShapeEnum type) {
      SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_OverTolerance__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), value, (int)type), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape OverTolerance(TopoDS.TopoDS_Shape shape, double value) {
      SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_OverTolerance__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), value), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// valmin and valmax pass through unchanged, with no range check on this side.
    /// </summary>
    public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape InTolerance(TopoDS.TopoDS_Shape shape, double valmin, double valmax, TopAbs.TopAbs_ShapeEnum type) {
      SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_InTolerance__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), valmin, valmax, (int)type), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape InTolerance(TopoDS.TopoDS_Shape shape, double valmin, double valmax) {
      SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_InTolerance__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), valmin, valmax), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    /// <summary>
    /// Passes only this object's pointer and, unlike the calls that take a shape, does not consult
    /// the pending-exception flag.
    /// </summary>
    public void InitTolerance() {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_InitTolerance(swigCPtr);
    }
    
    public void AddTolerance(TopoDS.TopoDS_Shape shape, TopAbs.TopAbs_ShapeEnum type) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_AddTolerance__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), (int)type);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void AddTolerance(TopoDS.TopoDS_Shape shape) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_AddTolerance__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// mode is forwarded as given, and the result comes straight back without a pending-exception
    /// check.
    /// </summary>
    public double GlobalTolerance(int mode) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_GlobalTolerance(swigCPtr, mode);
      return ret;
    }

}

}
