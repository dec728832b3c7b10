/*
 * Builds a torus through eight native constructor overloads taking two radii and up to three
 * angles, with or without a gp_Ax2 placement. Pointer handling and derived-then-base disposal
 * follow the other one-axis builders, and Torus returns a view kept alive through this maker.
 */
namespace BRepPrimAPI {
  public class BRepPrimAPI_MakeTorus : BRepPrimAPI_MakeOneAxis {
    /// <summary>
    /// Derived native pointer; the base class stores the pointer returned by
    /// BRepPrimAPI_MakeTorus_SWIGUpcast.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    internal BRepPrimAPI_MakeTorus ( nint cPtr , bool cMemoryOwn ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_SWIGUpcast ( cPtr ) , cMemoryOwn ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal BRepPrimAPI_MakeTorus ( nint cPtr , bool cMemoryOwn , object Parent ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_SWIGUpcast ( cPtr ) , cMemoryOwn , Parent ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeTorus obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr ;
    }
    ~BRepPrimAPI_MakeTorus ( ) {
      Dispose ( ) ;
    }
    /// <summary>
    /// Deleting here clears the inherited ownership flag, so the base Dispose that follows only
    /// clears its own handle.
    /// </summary>
    public override void Dispose ( ) {
      lock (this) {
        if ( swigCPtr.Handle != System.IntPtr.Zero ) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeTorus ( swigCPtr ) ;
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Overloads that take only doubles have no pending-exception check.
    /// </summary>
    public BRepPrimAPI_MakeTorus ( double R1 , double R2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_0(R1, R2) , true ) {
    }

    public BRepPrimAPI_MakeTorus ( double R1 , double R2 , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_1(R1, R2, angle) , true ) {
    }

    public BRepPrimAPI_MakeTorus ( double R1 , double R2 , double angle1 , double angle2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_2(R1, R2, angle1, angle2) , true ) {
    }

    public BRepPrimAPI_MakeTorus ( double R1 , double R2 , double angle1 , double angle2 , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_3(R1, R2, angle1, angle2, angle) , true ) {
    }

    /// <summary>
    /// The gp_Ax2 overloads rethrow any pending native exception once the wrapper is built.
    /// </summary>
    public BRepPrimAPI_MakeTorus ( global::gp.gp_Ax2 Axes , double R1 , double R2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_4(global::gp.gp_Ax2.getCPtr(Axes), R1, R2) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeTorus ( global::gp.gp_Ax2 Axes , double R1 , double R2 , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_5(global::gp.gp_Ax2.getCPtr(Axes), R1, R2, angle) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeTorus ( global::gp.gp_Ax2 Axes , double R1 , double R2 , double angle1 , double angle2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_6(global::gp.gp_Ax2.getCPtr(Axes), R1, R2, angle1, angle2) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeTorus ( global::gp.gp_Ax2 Axes , double R1 , double R2 , double angle1 , double angle2 , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeTorus__SWIG_7(global::gp.gp_Ax2.getCPtr(Axes), R1, R2, angle1, angle2, angle) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override nint OneAxis ( ) {
      // Raw native pointer returned as nint, neither wrapped nor owned.
      nint ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_OneAxis ( swigCPtr ) ;
      return ret ;
    }

    public global::BRepPrim.BRepPrim_Torus Torus ( ) {
      // Non-owning wrapper with this maker as parent, so the maker cannot be collected while the
      // returned torus is still referenced.
      global::BRepPrim.BRepPrim_Torus ret = new global::BRepPrim.BRepPrim_Torus ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeTorus_Torus ( swigCPtr ) , false , this ) ;
      return ret ;
    }
  }
}
