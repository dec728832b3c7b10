/*
 * Wraps a native boolean-operation object so it can be used from C#. Each public method passes the
 * instance handle, plus the handles of any shape arguments, to a matching entry point in
 * OCCwrapCSharpPINVOKE. The base class is built from an upcast form of the pointer, while this
 * class keeps the original pointer in its own swigCPtr, so both layers hold a handle to the same
 * native object. Dispose deletes the native object only while the ownership flag is set, and then
 * passes control to the base class.
 */
namespace BRepAlgo
{
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class BRepAlgo_BooleanOperation : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
      /// <summary>
      /// Handle to the native object as this derived type; the base class gets the upcast form of
      /// the same pointer.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;

      internal BRepAlgo_BooleanOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal BRepAlgo_BooleanOperation(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepAlgo_BooleanOperation obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~BRepAlgo_BooleanOperation() {
        Dispose();
      }

      /// <summary>
      /// The lock and the zero-handle check mean that repeated calls, including the one from the
      /// finalizer, delete the object at most once. Ownership is cleared before the delete, so the
      /// inherited flag already reads false when base.Dispose runs.
      /// </summary>
      public override void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgo_BooleanOperation(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

    public void PerformDS() {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_PerformDS(swigCPtr);
    }

    /// <summary>
    /// Both states are passed to native code as their integer enum values.
    /// </summary>
    public void Perform(TopAbs.TopAbs_State St1, TopAbs.TopAbs_State St2) {
      SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_Perform(swigCPtr, (int)St1, (int)St2);
    }

    public SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder Builder() {
      return new SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_Builder(swigCPtr), true);
    }

    /// <summary>
    /// Shape1, Shape2 and Builder pass true as the ownership flag for the wrapper they return,
    /// whereas Modified passes false.
    /// </summary>
    public TopoDS.TopoDS_Shape Shape1() {
      return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_Shape1(swigCPtr), true);
    }

    public TopoDS.TopoDS_Shape Shape2() {
      return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_Shape2(swigCPtr), true);
    }

    public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape S) {
      SWIG.SWIGTYPE_p_TopTools_ListOfShape tmpRet = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
      // A native failure is recorded as a pending exception, which is retrieved and thrown here
      // before the result is returned.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public override bool IsDeleted(TopoDS.TopoDS_Shape S) {
      bool tmpRet = SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_BooleanOperation_IsDeleted(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    }
}
