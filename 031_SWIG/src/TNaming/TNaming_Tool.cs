/*
 * Groups static lookups over native naming data. Each one takes wrapped shapes, named-shape
 * attributes, labels or label maps, passes their native pointers to the matching native function,
 * rethrows any exception the native side left pending, and wraps the result. Shapes, named shapes
 * and labels come back as new owning wrappers, so every call allocates a C# object the caller
 * should dispose. The class also has its own owned native instance with the usual Dispose and
 * finalizer logic, which the static methods cannot use.
 */
using System;
using System.Runtime.InteropServices;

namespace TNaming {
  public class TNaming_Tool : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    
    internal TNaming_Tool(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal TNaming_Tool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      
      // Only a borrowed pointer stores Parent, keeping that object reachable while this wrapper
      // uses its memory.
      if( !cMemoryOwn )
		swigParent = Parent;
    }

    /// <summary>
    /// Maps a null wrapper to a zero handle instead of dereferencing it.
    /// </summary>
    internal static HandleRef getCPtr(TNaming_Tool obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

    ~TNaming_Tool() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // For example, Dispose on an owned tool clears swigCMemOwn, deletes once and zeroes the
          // handle. A second call sees Handle zero and skips both steps, while a borrowed tool
          // only loses its handle.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TNaming_Tool(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public static TopoDS.TopoDS_Shape CurrentShape(TNaming_NamedShape NS) {
      // The shape wrapper is built before the pending check, so if the check throws, that new
      // wrapper is never returned.
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentShape__SWIG_0(Standard.Standard_Transient.getCPtr(NS)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TopoDS.TopoDS_Shape CurrentShape(TNaming_NamedShape NS, SWIG.SWIGTYPE_p_TDF_LabelMap Updated) {
      // Updated is passed by pointer, not copied, so any change the native call makes lands in the
      // caller's map object.
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentShape__SWIG_1(Standard.Standard_Transient.getCPtr(NS), SWIG.SWIGTYPE_p_TDF_LabelMap.getCPtr(Updated)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TNaming_NamedShape CurrentNamedShape(TNaming_NamedShape NS, SWIG.SWIGTYPE_p_TDF_LabelMap Updated) {
      // Overload suffixes follow native entry points, not argument order: here the two-argument
      // form is __SWIG_0, while for CurrentShape the two-argument form is __SWIG_1.
      TNaming_NamedShape ret = new TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentNamedShape__SWIG_0(Standard.Standard_Transient.getCPtr(NS), SWIG.SWIGTYPE_p_TDF_LabelMap.getCPtr(Updated)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TNaming_NamedShape CurrentNamedShape(TNaming_NamedShape NS) {
      TNaming_NamedShape ret = new TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentNamedShape__SWIG_1(Standard.Standard_Transient.getCPtr(NS)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TNaming_NamedShape NamedShape(TopoDS.TopoDS_Shape aShape, SWIG.SWIGTYPE_p_TDF_Label anAcces) {
      // A null aShape or anAcces goes in as a zero pointer through getCPtr.
      TNaming_NamedShape ret = new TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_NamedShape(TopoDS.TopoDS_Shape.getCPtr(aShape), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(anAcces)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TopoDS.TopoDS_Shape GetShape(TNaming_NamedShape NS) {
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_GetShape(Standard.Standard_Transient.getCPtr(NS)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TopoDS.TopoDS_Shape OriginalShape(TNaming_NamedShape NS) {
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_OriginalShape(Standard.Standard_Transient.getCPtr(NS)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TopoDS.TopoDS_Shape GeneratedShape(TopoDS.TopoDS_Shape S, TNaming_NamedShape Generation) {
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_GeneratedShape(TopoDS.TopoDS_Shape.getCPtr(S), Standard.Standard_Transient.getCPtr(Generation)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static bool HasLabel(SWIG.SWIGTYPE_p_TDF_Label access, TopoDS.TopoDS_Shape aShape) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_HasLabel(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(access), TopoDS.TopoDS_Shape.getCPtr(aShape));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static SWIG.SWIGTYPE_p_TDF_Label Label(SWIG.SWIGTYPE_p_TDF_Label access, TopoDS.TopoDS_Shape aShape, ref int TransDef) {
      // TransDef is passed by ref, so the native call can write a new value into the caller's int.
      // The returned label is a new owning wrapper.
      SWIG.SWIGTYPE_p_TDF_Label ret = new SWIG.SWIGTYPE_p_TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_Label(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(access), TopoDS.TopoDS_Shape.getCPtr(aShape), ref TransDef), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TopoDS.TopoDS_Shape InitialShape(TopoDS.TopoDS_Shape aShape, SWIG.SWIGTYPE_p_TDF_Label anAcces, SWIG.SWIGTYPE_p_TDF_LabelList Labels) {
      // Labels is passed by pointer together with the shape and access label, so the native code
      // sees the caller's list object itself.
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_InitialShape(TopoDS.TopoDS_Shape.getCPtr(aShape), SWIG.SWIGTYPE_p_TDF_Label.getCPtr(anAcces), SWIG.SWIGTYPE_p_TDF_LabelList.getCPtr(Labels)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static int ValidUntil(SWIG.SWIGTYPE_p_TDF_Label access, TopoDS.TopoDS_Shape S) {
      // Returns the native int unchanged, with no range enforced on this side.
      int ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_ValidUntil(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(access), TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static void FindShape(SWIG.SWIGTYPE_p_TDF_LabelMap Valid, SWIG.SWIGTYPE_p_TDF_LabelMap Forbiden, TNaming_NamedShape Arg, ref TopoDS.TopoDS_Shape S) {
      // S is declared ref, but only its native pointer is passed, so the C# variable is never
      // reassigned here. Any result shows up in the shape object S already wraps.
      SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_FindShape(SWIG.SWIGTYPE_p_TDF_LabelMap.getCPtr(Valid), SWIG.SWIGTYPE_p_TDF_LabelMap.getCPtr(Forbiden), Standard.Standard_Transient.getCPtr(Arg), TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates and owns a native tool instance, which Dispose deletes. The static methods do not
    /// need one.
    /// </summary>
    public TNaming_Tool() : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Tool(), true) {
    }

  }

}
