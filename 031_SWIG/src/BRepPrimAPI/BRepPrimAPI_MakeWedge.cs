/*
 * Builds a wedge from three extents plus either one ltx value or an xmin/zmin/xmax/zmax range,
 * optionally placed by a gp_Ax2. Build, Shell and Solid forward to native code. Shell and Solid
 * hand back owned shape wrappers, whereas Wedge hands back a view tied to this maker.
 */
namespace BRepPrimAPI {
  public class BRepPrimAPI_MakeWedge : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
    /// <summary>
    /// Derived native pointer; the base BRepBuilderAPI_MakeShape holds the upcast one.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    internal BRepPrimAPI_MakeWedge ( nint cPtr , bool cMemoryOwn ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_SWIGUpcast ( cPtr ) , cMemoryOwn ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal BRepPrimAPI_MakeWedge ( nint cPtr , bool cMemoryOwn , object Parent ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_SWIGUpcast ( cPtr ) , cMemoryOwn , Parent ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeWedge obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr ;
    }
    ~BRepPrimAPI_MakeWedge ( ) {
      Dispose ( ) ;
    }
    /// <summary>
    /// Deletion clears the shared ownership flag before base.Dispose runs, so the native object is
    /// freed once.
    /// </summary>
    public override void Dispose ( ) {
      lock (this) {
        if ( swigCPtr.Handle != System.IntPtr.Zero ) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeWedge ( swigCPtr ) ;
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Only the four-value and seven-value forms without gp_Ax2 skip the pending-exception check.
    /// </summary>
    public BRepPrimAPI_MakeWedge ( double dx , double dy , double dz , double ltx ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_0(dx, dy, dz, ltx) , true ) {
    }

    public BRepPrimAPI_MakeWedge ( global::gp.gp_Ax2 Axes , double dx , double dy , double dz , double ltx ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_1(global::gp.gp_Ax2.getCPtr(Axes), dx, dy, dz, ltx) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeWedge ( double dx , double dy , double dz , double xmin , double zmin , double xmax , double zmax ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_2(dx, dy, dz, xmin, zmin, xmax, zmax) , true ) {
    }

    /// <summary>
    /// Placed range form; after construction, a pending native exception is rethrown.
    /// </summary>
    public BRepPrimAPI_MakeWedge ( global::gp.gp_Ax2 Axes , double dx , double dy , double dz , double xmin , double zmin , double xmax , double zmax ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_3(global::gp.gp_Ax2.getCPtr(Axes), dx, dy, dz, xmin, zmin, xmax, zmax) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public global::BRepPrim.BRepPrim_Wedge Wedge ( ) {
      // Non-owning, with this maker as parent to keep the native wedge reachable.
      global::BRepPrim.BRepPrim_Wedge ret = new global::BRepPrim.BRepPrim_Wedge ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Wedge ( swigCPtr ) , false , this ) ;
      return ret ;
    }

    public override void Build ( ) {
      // Overrides the base Build and forwards it; no pending-exception check follows.
      SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Build ( swigCPtr ) ;
    }

    public global::TopoDS.TopoDS_Shell Shell ( ) {
      // Each call returns a new owned wrapper that the caller disposes independently of this
      // maker.
      global::TopoDS.TopoDS_Shell ret = new global::TopoDS.TopoDS_Shell ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Shell ( swigCPtr ) , true ) ;
      return ret ;
    }

    public global::TopoDS.TopoDS_Solid Solid ( ) {
      global::TopoDS.TopoDS_Solid ret = new global::TopoDS.TopoDS_Solid ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Solid ( swigCPtr ) , true ) ;
      return ret ;
    }
  }
}
