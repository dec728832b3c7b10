/*
 * Wraps a native section algorithm that extends the BRepAlgo_BooleanOperation wrapper and takes
 * two operands, each a shape, a plane or a surface. Each constructor picks the native overload for
 * its operand pairing. The PerformNow variants pass that flag to the native constructor; the
 * others leave the choice to the native default. Init1 and Init2 replace the first or second
 * operand, the three boolean setters adjust options, and Build runs the native computation, after
 * which HasAncestorFaceOn1 and HasAncestorFaceOn2 query faces for a given edge.
 */
namespace BRepAlgo {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepAlgo_Section : BRepAlgo_BooleanOperation {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer handed
  /// to the base constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the pointer converted by BRepAlgo_Section_SWIGUpcast, while this
  /// class keeps the unconverted one, so each level calls native functions with the pointer its own
  /// type expects.
  /// </summary>
  internal BRepAlgo_Section(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepAlgo_Section_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgo_Section(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepAlgo_Section_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BRepAlgo_Section obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the override below, which then disposes the base part too.
  /// </summary>
  ~BRepAlgo_Section() {
    Dispose();
  }

  /// <summary>
  /// When owned, deletes the native object through this class's delete function and clears the
  /// inherited swigCMemOwn flag first, so the flag already reads false when base.Dispose runs. This
  /// handle is zeroed here; the base handle is released by base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepAlgo_Section(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// PerformNow is forwarded to the native constructor. The two-argument overload below selects a
  /// different native constructor rather than passing a default from C#.
  /// </summary>
  public BRepAlgo_Section(TopoDS.TopoDS_Shape Sh1, TopoDS.TopoDS_Shape Sh2, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh1), TopoDS.TopoDS_Shape.getCPtr(Sh2), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(TopoDS.TopoDS_Shape Sh1, TopoDS.TopoDS_Shape Sh2) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh1), TopoDS.TopoDS_Shape.getCPtr(Sh2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(TopoDS.TopoDS_Shape Sh, gp.gp_Pln Pl, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(Sh), gp.gp_Pln.getCPtr(Pl), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(TopoDS.TopoDS_Shape Sh, gp.gp_Pln Pl) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(Sh), gp.gp_Pln.getCPtr(Pl)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surfaces are passed through Standard_Transient.getCPtr, the pointer lookup of their ancestor
  /// type, not through a surface-specific one.
  /// </summary>
  public BRepAlgo_Section(TopoDS.TopoDS_Shape Sh, Geom.Geom_Surface Sf, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(Sh), Standard.Standard_Transient.getCPtr(Sf), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(TopoDS.TopoDS_Shape Sh, Geom.Geom_Surface Sf) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(Sh), Standard.Standard_Transient.getCPtr(Sf)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order matters: surface-first constructors reach their own native overloads, distinct
  /// from the shape-first ones above.
  /// </summary>
  public BRepAlgo_Section(Geom.Geom_Surface Sf, TopoDS.TopoDS_Shape Sh, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_6(Standard.Standard_Transient.getCPtr(Sf), TopoDS.TopoDS_Shape.getCPtr(Sh), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(Geom.Geom_Surface Sf, TopoDS.TopoDS_Shape Sh) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_7(Standard.Standard_Transient.getCPtr(Sf), TopoDS.TopoDS_Shape.getCPtr(Sh)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(Geom.Geom_Surface Sf1, Geom.Geom_Surface Sf2, bool PerformNow) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_8(Standard.Standard_Transient.getCPtr(Sf1), Standard.Standard_Transient.getCPtr(Sf2), PerformNow), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepAlgo_Section(Geom.Geom_Surface Sf1, Geom.Geom_Surface Sf2) : this(OCCwrapCSharpPINVOKE.new_BRepAlgo_Section__SWIG_9(Standard.Standard_Transient.getCPtr(Sf1), Standard.Standard_Transient.getCPtr(Sf2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Init1 overload maps to its own native function, chosen at compile time by the argument
  /// type; Init2 uses the same scheme for the second operand.
  /// </summary>
  public void Init1(TopoDS.TopoDS_Shape S1) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Init1__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init1(gp.gp_Pln Pl) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Init1__SWIG_1(swigCPtr, gp.gp_Pln.getCPtr(Pl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init1(Geom.Geom_Surface Sf) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Init1__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(Sf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init2(TopoDS.TopoDS_Shape S2) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Init2__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init2(gp.gp_Pln Pl) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Init2__SWIG_1(swigCPtr, gp.gp_Pln.getCPtr(Pl));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init2(Geom.Geom_Surface Sf) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Init2__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(Sf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The option setters pass the flag straight through and do not check for a pending native
  /// exception.
  /// </summary>
  public void Approximation(bool B) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Approximation(swigCPtr, B);
  }

  public void ComputePCurveOn1(bool B) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_ComputePCurveOn1(swigCPtr, B);
  }

  public void ComputePCurveOn2(bool B) {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_ComputePCurveOn2(swigCPtr, B);
  }

  /// <summary>
  /// Overriding the base Build means a call made through a base-class reference still reaches the
  /// section's native Build.
  /// </summary>
  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepAlgo_Section_Build(swigCPtr);
  }

  /// <summary>
  /// F is never reassigned in C#. Only its native pointer is passed, so the native call can at most
  /// update the shape object F already wraps, and the native boolean result is returned.
  /// </summary>
  public bool HasAncestorFaceOn1(TopoDS.TopoDS_Shape E, ref TopoDS.TopoDS_Shape F) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_Section_HasAncestorFaceOn1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), TopoDS.TopoDS_Shape.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the On1 lookup but is routed to the native function for the second operand.
  /// </summary>
  public bool HasAncestorFaceOn2(TopoDS.TopoDS_Shape E, ref TopoDS.TopoDS_Shape F) {
    bool ret = OCCwrapCSharpPINVOKE.BRepAlgo_Section_HasAncestorFaceOn2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), TopoDS.TopoDS_Shape.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
