/*
 * Builds a sphere through twelve native constructor overloads, chosen by whether a centre point,
 * an axis system or neither is given and by how many angles follow the radius. Each instance holds
 * its own pointer to the derived native object, while the base class receives the pointer
 * converted by BRepPrimAPI_MakeSphere_SWIGUpcast. Disposal runs derived-first and then base,
 * sharing one inherited ownership flag. Sphere hands back a non-owning view that keeps this maker
 * alive.
 */
namespace BRepPrimAPI {
  public class BRepPrimAPI_MakeSphere : BRepPrimAPI_MakeOneAxis {
    /// <summary>
    /// Separate from the base class's private pointer; this one addresses the derived native
    /// object, which the upcast value in the base may differ from.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// The base gets the upcast pointer and the same ownership flag; the derived pointer is stored
    /// here for the sphere-specific native calls.
    /// </summary>
    internal BRepPrimAPI_MakeSphere ( nint cPtr , bool cMemoryOwn ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_SWIGUpcast ( cPtr ) , cMemoryOwn ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    /// <summary>
    /// Used for non-owning views; Parent is forwarded to the base, which keeps it only when
    /// cMemoryOwn is false.
    /// </summary>
    internal BRepPrimAPI_MakeSphere ( nint cPtr , bool cMemoryOwn , object Parent ) : base ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_SWIGUpcast ( cPtr ) , cMemoryOwn , Parent ) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef ( this, cPtr ) ;
    }
    internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepPrimAPI_MakeSphere obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr ;
    }
    ~BRepPrimAPI_MakeSphere ( ) {
      Dispose ( ) ;
    }
    /// <summary>
    /// swigCMemOwn is the inherited field, so for an owned sphere this deletes through the derived
    /// entry point and sets the flag false; base.Dispose then sees false and only clears its
    /// handle, avoiding a second delete.
    /// </summary>
    public override void Dispose ( ) {
      lock (this) {
        if ( swigCPtr.Handle != System.IntPtr.Zero ) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeSphere ( swigCPtr ) ;
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// The overloads that take only doubles skip the pending-exception check.
    /// </summary>
    public BRepPrimAPI_MakeSphere ( double R ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_0(R) , true ) {
    }

    public BRepPrimAPI_MakeSphere ( double R , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_1(R, angle) , true ) {
    }

    public BRepPrimAPI_MakeSphere ( double R , double angle1 , double angle2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_2(R, angle1, angle2) , true ) {
    }

    public BRepPrimAPI_MakeSphere ( double R , double angle1 , double angle2 , double angle3 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_3(R, angle1, angle2, angle3) , true ) {
    }

    /// <summary>
    /// Overloads taking a gp_Pnt or gp_Ax2 check for a pending native exception after construction
    /// and rethrow it.
    /// </summary>
    public BRepPrimAPI_MakeSphere ( global::gp.gp_Pnt Center , double R ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_4(global::gp.gp_Pnt.getCPtr(Center), R) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeSphere ( global::gp.gp_Pnt Center , double R , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_5(global::gp.gp_Pnt.getCPtr(Center), R, angle) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeSphere ( global::gp.gp_Pnt Center , double R , double angle1 , double angle2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_6(global::gp.gp_Pnt.getCPtr(Center), R, angle1, angle2) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeSphere ( global::gp.gp_Pnt Center , double R , double angle1 , double angle2 , double angle3 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_7(global::gp.gp_Pnt.getCPtr(Center), R, angle1, angle2, angle3) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// An axis system places the sphere instead of a bare centre point; the radius and angle
    /// variants mirror the centre-point overloads.
    /// </summary>
    public BRepPrimAPI_MakeSphere ( global::gp.gp_Ax2 Axis , double R ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_8(global::gp.gp_Ax2.getCPtr(Axis), R) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeSphere ( global::gp.gp_Ax2 Axis , double R , double angle ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_9(global::gp.gp_Ax2.getCPtr(Axis), R, angle) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeSphere ( global::gp.gp_Ax2 Axis , double R , double angle1 , double angle2 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_10(global::gp.gp_Ax2.getCPtr(Axis), R, angle1, angle2) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrimAPI_MakeSphere ( global::gp.gp_Ax2 Axis , double R , double angle1 , double angle2 , double angle3 ) : this ( SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeSphere__SWIG_11(global::gp.gp_Ax2.getCPtr(Axis), R, angle1, angle2, angle3) , true ) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override nint OneAxis ( ) {
      // Returns the raw native pointer as nint with no wrapper, so the caller gets no ownership or
      // lifetime management.
      nint ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_OneAxis ( swigCPtr ) ;
      return ret ;
    }

    public global::BRepPrim.BRepPrim_Sphere Sphere ( ) {
      // Non-owning wrapper with this maker as parent, so the maker and its native memory stay
      // reachable while the returned object is in use.
      global::BRepPrim.BRepPrim_Sphere ret = new global::BRepPrim.BRepPrim_Sphere ( SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeSphere_Sphere ( swigCPtr ) , false , this ) ;
      return ret ;
    }
  }
}
