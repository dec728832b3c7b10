/*
 * Wraps a native shell-analysis object and forwards every call through P/Invoke with its own
 * pointer. It uses an ownership scheme in which owned pointers are deleted once on disposal and
 * borrowed ones are only dropped. LoadShells and CheckOrientedShells hand a shape to the native
 * object. IsLoaded, NbLoaded, Loaded and the edge queries read state held in that object, so their
 * results depend on earlier calls made on the same instance. Returned shapes and compounds come
 * back as new wrappers with ownership set.
 */
namespace ShapeAnalysis {
  using System;
  using System.Runtime.InteropServices;
  
  public class ShapeAnalysis_Shell : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native object or only drops the pointer.
    /// </summary>
    protected bool swigCMemOwn;
    protected object swigParent;
    
    internal ShapeAnalysis_Shell(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Parent is stored only for a borrowed pointer, which keeps the owner reachable while this
    /// wrapper exists.
    /// </summary>
    internal ShapeAnalysis_Shell(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if(!cMemoryOwn) {
          swigParent = Parent;
      }
    }
    
    /// <summary>
    /// Null maps to a zero handle, so the native side receives a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(ShapeAnalysis_Shell obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~ShapeAnalysis_Shell() {
      Dispose();
    }
    
    /// <summary>
    /// Locks on the instance. It deletes the native object only when owned and clears the flag
    /// first, so a second call sees a zero handle and only suppresses finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_Shell(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// Acts only on this object's native state, and no pending-exception check follows.
    /// </summary>
    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_Clear(swigCPtr);
    }
    
    public void LoadShells(TopoDS.TopoDS_Shape shape) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_LoadShells(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    
    /// <summary>
    /// The two shorter overloads call their own native entry points, so the values for any omitted
    /// flags are chosen on the native side.
    /// </summary>
    public bool CheckOrientedShells(TopoDS.TopoDS_Shape shape, bool alsofree, bool checkinternaledges) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_CheckOrientedShells__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), alsofree, checkinternaledges);
      // Rethrows any error recorded by the native call as a managed exception.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool CheckOrientedShells(TopoDS.TopoDS_Shape shape, bool alsofree) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_CheckOrientedShells__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), alsofree);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool CheckOrientedShells(TopoDS.TopoDS_Shape shape) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_CheckOrientedShells__SWIG_2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public bool IsLoaded(TopoDS.TopoDS_Shape shape) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_IsLoaded(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    
    public int NbLoaded() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_NbLoaded(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// num is passed to the native side without a check here, and the result is wrapped with
    /// ownership set.
    /// </summary>
    public TopoDS.TopoDS_Shape Loaded(int num) {
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_Loaded(swigCPtr, num), true);
      return ret;
    }
    
    public bool HasBadEdges() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_HasBadEdges(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Each call yields a separate compound wrapper with ownership set.
    /// </summary>
    public TopoDS.TopoDS_Compound BadEdges() {
      TopoDS.TopoDS_Compound ret = new TopoDS.TopoDS_Compound(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_BadEdges(swigCPtr), true);
      return ret;
    }
    
    public bool HasFreeEdges() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_HasFreeEdges(swigCPtr);
      return ret;
    }
    
    public TopoDS.TopoDS_Compound FreeEdges() {
      TopoDS.TopoDS_Compound ret = new TopoDS.TopoDS_Compound(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_FreeEdges(swigCPtr), true);
      return ret;
    }
    
    public bool HasConnectedEdges() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_Shell_HasConnectedEdges(swigCPtr);
      return ret;
    }
    
    /// <summary>
    /// Creates a new native object and owns it, so disposing this wrapper deletes it.
    /// </summary>
    public ShapeAnalysis_Shell() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_Shell(), true) {
    }

}

}
