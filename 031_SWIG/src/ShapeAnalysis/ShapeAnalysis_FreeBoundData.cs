/*
 * Exposes a native free-boundary record to C# through P/Invoke calls on OCCwrapCSharpPINVOKE. The
 * record holds a wire, its area, perimeter, ratio and width, and a list of notch wires with a
 * width for each notch. No values are stored on the managed side: each setter writes into the
 * native object and each getter reads back from it, addressed by the inherited swigCPtr handle.
 * Calls that take a wire check the pending-exception slot afterward and rethrow, so native errors
 * surface as managed exceptions.
 */
namespace ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_FreeBoundData : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, and the
  /// handle itself is kept by the base class.
  /// </summary>
  internal ShapeAnalysis_FreeBoundData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native object at most once: the ownership flag is cleared before the delete call,
  /// and the handle is then zeroed so a second call skips the whole block; the lock serializes
  /// concurrent calls.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_FreeBoundData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed and the base Dispose runs last, after the handle has already
      // been zeroed here.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new, empty native record and takes ownership of it, so Dispose deletes it.
  /// </summary>
  public ShapeAnalysis_FreeBoundData() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundData__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native record around the given wire; the pending-exception check runs after
  /// construction, so a native error is rethrown from this constructor.
  /// </summary>
  public ShapeAnalysis_FreeBoundData(TopoDS.TopoDS_Wire freebound) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBoundData__SWIG_1(TopoDS.TopoDS_Wire.getCPtr(freebound)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Clear(swigCPtr);
  }

  public void SetFreeBound(TopoDS.TopoDS_Wire freebound) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetFreeBound(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(freebound));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetArea(double area) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetArea(swigCPtr, area);
  }

  public void SetPerimeter(double perimeter) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetPerimeter(swigCPtr, perimeter);
  }

  public void SetRatio(double ratio) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetRatio(swigCPtr, ratio);
  }

  public void SetWidth(double width) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_SetWidth(swigCPtr, width);
  }

  /// <summary>
  /// Passes the notch wire and its width to the native record, which keeps the notch list that
  /// NbNotches, Notches, Notch and NotchWidth read.
  /// </summary>
  public void AddNotch(TopoDS.TopoDS_Wire notch, double width) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_AddNotch(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(notch), width);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper marked as owner of the native wire it receives.
  /// </summary>
  public TopoDS.TopoDS_Wire FreeBound() {
    return new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_FreeBound(swigCPtr), true);
  }

  public double Area() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Area(swigCPtr);
  }

  public double Perimeter() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Perimeter(swigCPtr);
  }

  public double Ratio() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Ratio(swigCPtr);
  }

  public double Width() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Width(swigCPtr);
  }

  public int NbNotches() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_NbNotches(swigCPtr);
  }

  /// <summary>
  /// Returns the notch sequence as an opaque handle wrapper, usable only by passing it to other
  /// native calls, such as the static helpers of ShapeAnalysis_FreeBounds.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape Notches() {
    return new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Notches(swigCPtr), true);
  }

  /// <summary>
  /// The index goes straight to native code with no range check and no pending-exception check
  /// here.
  /// </summary>
  public TopoDS.TopoDS_Wire Notch(int index) {
    return new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_Notch(swigCPtr, index), true);
  }

  public double NotchWidth(int index) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_NotchWidth__SWIG_0(swigCPtr, index);
  }

  /// <summary>
  /// Looks up a notch width by wire rather than by position; unlike the index overload, this one
  /// checks for a pending native exception before returning the value.
  /// </summary>
  public double NotchWidth(TopoDS.TopoDS_Wire notch) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_NotchWidth__SWIG_1(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(notch));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type name string and needs no instance.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_get_type_name();
  }

  /// <summary>
  /// Asks native code to cast a generic transient object to this type and wraps the result as an
  /// owning instance; the exception check happens after the wrapper is built.
  /// </summary>
  public static ShapeAnalysis_FreeBoundData DownCast(Standard.Standard_Transient T) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
