/*
 * Base wrapper for sweep builders: it adds no constructors of its own and offers FirstShape and
 * LastShape. Like the other builders, it keeps a derived pointer, passes an upcast pointer to
 * BRepBuilderAPI_MakeShape, and disposes derived-first.
 */
namespace BRepPrimAPI {
  public class BRepPrimAPI_MakeSweep : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
    /// <summary>
    /// Pointer to the derived native sweep object, kept apart from the base class's upcast pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    internal BRepPrimAPI_MakeSweep ( nint cPtr , bool cMemoryOwn ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_SWIGUpcast ( cPtr ) , cMemoryOwn ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal BRepPrimAPI_MakeSweep ( nint cPtr , bool cMemoryOwn , object Parent ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_SWIGUpcast ( cPtr ) , cMemoryOwn , Parent ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeSweep obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr ;
    }
    ~BRepPrimAPI_MakeSweep ( ) {
      Dispose ( ) ;
    }
    /// <summary>
    /// Deletes through the sweep entry point and clears the shared ownership flag first, so
    /// base.Dispose only resets its handle.
    /// </summary>
    public override void Dispose ( ) {
      lock (this) {
        if ( swigCPtr.Handle != System.IntPtr.Zero ) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeSweep ( swigCPtr ) ;
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public virtual global::TopoDS.TopoDS_Shape FirstShape ( ) {
      // Wrapped with ownership true: each call yields a new wrapper that the caller must dispose,
      // independent of this builder's lifetime.
      global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_FirstShape ( swigCPtr ) , true ) ;
      return ret ;
    }

    public virtual global::TopoDS.TopoDS_Shape LastShape ( ) {
      // Owned in the same way as FirstShape; a separate wrapper is produced on every call.
      global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSweep_LastShape ( swigCPtr ) , true ) ;
      return ret ;
    }
  }
}
