/*
 * Exposes native bounding-box routines as static C# methods. Each method takes a shape and a box
 * wrapper, passes their handles to OCCwrapCSharpPINVOKE, and then rethrows any exception flagged
 * by native code. Overloads with fewer flags call their own native entry points rather than
 * forwarding to the fullest overload with filled-in values. The class can also be instantiated,
 * which only creates and owns a native object that Dispose releases; none of the static methods
 * uses an instance.
 */
namespace BRepBndLib
{
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class BRepBndLib : global::System.IDisposable {
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// When true, Dispose deletes the native object; it is cleared before the delete so that
      /// happens at most once.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Kept only for non-owning wrappers, so the parent stays reachable while this wrapper
      /// exists.
      /// </summary>
      protected object swigParent;
    
      internal BRepBndLib(global::System.IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal BRepBndLib(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if(!cMemoryOwn) swigParent = Parent;
      }

      /// <summary>
      /// Null maps to a zero handle, so a null wrapper reaches native code as a null pointer.
      /// </summary>
      internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepBndLib obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      ~BRepBndLib() {
        Dispose();
      }

      /// <summary>
      /// Deletes the native object only when this wrapper owns it and only once, and zeroes the
      /// handle in either case.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_BRepBndLib(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
      }

    /// <summary>
    /// B is declared ref, but only its handle is read and the variable is never reassigned. The
    /// caller's variable therefore still refers to the same wrapper afterwards, and the call can
    /// reach only the native box behind it.
    /// </summary>
    public static void Add(TopoDS.TopoDS_Shape S, ref Bnd.Bnd_Box B, bool useTriangulation) {
      SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_Add__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), Bnd.Bnd_Box.getCPtr(B), useTriangulation);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Add(TopoDS.TopoDS_Shape S, ref Bnd.Bnd_Box B) {
      SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_Add__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), Bnd.Bnd_Box.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void AddClose(TopoDS.TopoDS_Shape S, ref Bnd.Bnd_Box B) {
      SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddClose(TopoDS.TopoDS_Shape.getCPtr(S), Bnd.Bnd_Box.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both flags are passed through unchanged; the shorter overloads below leave them out entirely
    /// instead of supplying values in C#.
    /// </summary>
    public static void AddOptimal(TopoDS.TopoDS_Shape S, ref Bnd.Bnd_Box B, bool useTriangulation, bool useShapeTolerance) {
      SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOptimal__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), Bnd.Bnd_Box.getCPtr(B), useTriangulation, useShapeTolerance);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void AddOptimal(TopoDS.TopoDS_Shape S, ref Bnd.Bnd_Box B, bool useTriangulation) {
      SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOptimal__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), Bnd.Bnd_Box.getCPtr(B), useTriangulation);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void AddOptimal(TopoDS.TopoDS_Shape S, ref Bnd.Bnd_Box B) {
      SWIG.OCCwrapCSharpPINVOKE.BRepBndLib_AddOptimal__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), Bnd.Bnd_Box.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates a native object and takes ownership of it, although every other member of the
    /// class is static.
    /// </summary>
    public BRepBndLib() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBndLib(), true) {
    }

    }
}
