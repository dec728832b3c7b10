/*
 * Lets managed code use a native tool that turns a TopoDS shape, or a transient geometry object,
 * into a DxfSection_Object. Every translation method passes the wrapped native pointer and its
 * arguments' native pointers to a matching OCCwrapCSharpPINVOKE entry point. It then wraps the
 * returned pointer in a new DxfSection_Object created with ownership true, and rethrows any error
 * the native side recorded. TranslateShape and TranslateGeometry override the virtual methods of
 * DxfData_MakeObject, so calls made through a base reference reach this class's entry points. The
 * Get methods add direct conversions, one for each kind of geometry.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfData_MakeCurve : DxfData_MakeObject {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose calls
  /// delete_DxfData_MakeCurve on it, so pass true only for a pointer this wrapper is responsible
  /// for releasing.
  /// </summary>
  internal DxfData_MakeCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public
  override
  void Dispose() {
    // The lock stops two threads disposing the same wrapper from both passing the handle test and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_MakeCurve(swigCPtr);
        }
        // The inherited handle is zeroed before base.Dispose, so the base class's own handle test
        // fails and the native object is deleted once, here, and not again by the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public DxfData_MakeCurve() : this(OCCwrapCSharpPINVOKE.new_DxfData_MakeCurve(), true) {
  }

  public
  override
  DxfSection_Object TranslateShape(DxfData_TransferContext context, TopoDS.TopoDS_Shape theShape) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_TranslateShape(swigCPtr, Standard.Standard_Transient.getCPtr(context), TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    // Native errors are recorded rather than thrown across the call, so this check turns a
    // recorded error into a managed exception after the result has been wrapped.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  DxfSection_Object TranslateGeometry(DxfData_TransferContext context, Standard.Standard_Transient theGeom) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_TranslateGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(context), Standard.Standard_Transient.getCPtr(theGeom)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// is2D goes to the native call unchanged, and the returned section object is wrapped with
  /// ownership true, the same as the results of the translation methods.
  /// </summary>
  public DxfSection_Object GetLine(Standard.Standard_Transient theGeom, bool is2D) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_GetLine(swigCPtr, Standard.Standard_Transient.getCPtr(theGeom), is2D), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfSection_Object GetCircle(Standard.Standard_Transient theGeom, bool is2D) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_GetCircle(swigCPtr, Standard.Standard_Transient.getCPtr(theGeom), is2D), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfSection_Object GetEllipse(Standard.Standard_Transient theGeom, bool is2D) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_GetEllipse(swigCPtr, Standard.Standard_Transient.getCPtr(theGeom), is2D), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfSection_Object GetPoint(Standard.Standard_Transient theGeom, bool is2D) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_GetPoint(swigCPtr, Standard.Standard_Transient.getCPtr(theGeom), is2D), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DxfSection_Object GetSpline(Standard.Standard_Transient theGeom, bool is2D) {
    DxfSection_Object ret = new DxfSection_Object(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_GetSpline(swigCPtr, Standard.Standard_Transient.getCPtr(theGeom), is2D), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    // Unlike the other methods, no pending-exception check follows this native call.
    string ret = OCCwrapCSharpPINVOKE.DxfData_MakeCurve_get_type_name();
    return ret;
  }

  public static DxfData_MakeCurve DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true, so disposing the returned wrapper goes
    // through this class's Dispose and delete_DxfData_MakeCurve.
    DxfData_MakeCurve ret = new DxfData_MakeCurve(OCCwrapCSharpPINVOKE.DxfData_MakeCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
