/*
 * Exposes a native DXF transfer-context object to C#. Each method forwards its arguments through
 * OCCwrapCSharpPINVOKE, as native pointers or plain values, and wraps any returned pointer in a
 * new C# object. The context holds state that the translator classes' MakeGeometry and MakeShape
 * methods receive as their context argument: a transient process, a finder process, pairings
 * between entities and shapes, a unit factor, a code page, a default font, a DXF version, status
 * values and shared shapes. Every call that passes another wrapped object checks
 * SWIGPendingException afterwards, so an error raised on the native side is rethrown here as a C#
 * exception.
 */
namespace SWIG {
using Standard;
using gp;
using System.Runtime.InteropServices;
using TCollection;
using Resource;
using Geom;
using TColgp;
using TColStd;
using Transfer;
using TopoDS;
using ShapeExtend;

using NCollection;

using System;

/// <summary>
/// The internal constructor lets DownCast adopt a pointer that came from native code, together with
/// the ownership flag it chooses.
/// </summary>
public class DxfData_TransferContext : Standard_Transient {
  internal DxfData_TransferContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native object at most once. The lock serialises concurrent calls, clearing
  /// swigCMemOwn before the delete and zeroing the handle afterwards make a second Dispose skip
  /// both steps, and a wrapper created with cMemoryOwn false only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfData_TransferContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object has already been dealt with, so the finalizer is suppressed before
      // Standard_Transient's Dispose runs.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native context and takes ownership of it (true), so Dispose deletes it.
  /// </summary>
  public DxfData_TransferContext() : this(OCCwrapCSharpPINVOKE.new_DxfData_TransferContext__SWIG_0(), true) {
  }

  /// <summary>
  /// theTP is passed only as its native pointer; this wrapper takes ownership of the new context,
  /// not of theTP.
  /// </summary>
  public DxfData_TransferContext(Transfer_TransientProcess theTP) : this(OCCwrapCSharpPINVOKE.new_DxfData_TransferContext__SWIG_1(Standard_Transient.getCPtr(theTP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor, but seeded with a finder process that crosses as an opaque
  /// handle pointer.
  /// </summary>
  public DxfData_TransferContext(SWIGTYPE_p_Handle_Transfer_FinderProcess theFP) : this(OCCwrapCSharpPINVOKE.new_DxfData_TransferContext__SWIG_2(SWIGTYPE_p_Handle_Transfer_FinderProcess.getCPtr(theFP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The C# variable theResShape is never reassigned here; only its native pointer is passed. Any
  /// result therefore reaches the caller through the native object that the passed TopoDS_Shape
  /// already wraps, not through the ref.
  /// </summary>
  public bool HasTranslated(DxfSection_Object theEnt, ref TopoDS_Shape theResShape) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_HasTranslated__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theEnt), TopoDS_Shape.getCPtr(theResShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity-first overload, which calls native SWIG_0. The next method takes the same two types in
  /// reverse order and calls SWIG_1, so swapping the arguments selects the other native function.
  /// </summary>
  public void SetTransferResult(DxfSection_Object theEnt, TopoDS_Shape theResShape) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetTransferResult__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theEnt), TopoDS_Shape.getCPtr(theResShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransferResult(TopoDS_Shape theShape, DxfSection_Object theObj) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetTransferResult__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(theShape), Standard_Transient.getCPtr(theObj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same shape-then-object order as the second SetTransferResult overload, but calls a
  /// separate native function.
  /// </summary>
  public void AddTransferResult(TopoDS_Shape theShape, DxfSection_Object theObj) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_AddTransferResult(swigCPtr, TopoDS_Shape.getCPtr(theShape), Standard_Transient.getCPtr(theObj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape-first query that matches the shape-first setters above; the entity-first overload with a
  /// ref shape is the first HasTranslated.
  /// </summary>
  public bool HasTranslated(TopoDS_Shape theShape, DxfSection_Object theObj) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_HasTranslated__SWIG_1(swigCPtr, TopoDS_Shape.getCPtr(theShape), Standard_Transient.getCPtr(theObj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTP(Transfer_TransientProcess theTP) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetTP(swigCPtr, Standard_Transient.getCPtr(theTP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_TransientProcess GetTP() {
    // Each call returns a new wrapper created with ownership true, so the caller disposes it like
    // any owned wrapper.
    Transfer_TransientProcess ret = new Transfer_TransientProcess(OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetTP(swigCPtr), true);
    return ret;
  }

  public void SetFP(SWIGTYPE_p_Handle_Transfer_FinderProcess theFP) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetFP(swigCPtr, SWIGTYPE_p_Handle_Transfer_FinderProcess.getCPtr(theFP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Handle_Transfer_FinderProcess GetFP() {
    // Unlike GetTP, this wrapper is created with ownership false, so disposing it leaves the
    // native memory alone.
    SWIGTYPE_p_Handle_Transfer_FinderProcess ret = new SWIGTYPE_p_Handle_Transfer_FinderProcess(OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetFP(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Passed through as a plain double with no range check here, so zero or negative values reach
  /// the native side unchanged.
  /// </summary>
  public void SetUnitFactor(double theUnit) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetUnitFactor(swigCPtr, theUnit);
  }

  public double GetUnitFactor() {
    double ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetUnitFactor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value and GetCodePage casts the int back. A C# enum cast does not
  /// validate, so an int with no named DxfData_CodePage member still comes back as an enum value.
  /// </summary>
  public void SetCodePage(DxfData_CodePage theCodePage) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetCodePage(swigCPtr, (int)theCodePage);
  }

  public DxfData_CodePage GetCodePage() {
    DxfData_CodePage ret = (DxfData_CodePage)OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetCodePage(swigCPtr);
    return ret;
  }

  public void SetDefaultFont(TCollection_HAsciiString theFont) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetDefaultFont(swigCPtr, Standard_Transient.getCPtr(theFont));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HAsciiString GetDefaultFont() {
    // The returned font pointer is wrapped with ownership true, giving a new wrapper on every
    // call.
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetDefaultFont(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The version is a raw int forwarded unchanged; nothing here maps it to named versions.
  /// </summary>
  public void SetDXFVersion(int theVersion) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetDXFVersion(swigCPtr, theVersion);
  }

  public int GetDXFVersion() {
    int ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetDXFVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetStatus and GetStatus move the whole status as a raw int. Status and AddStatus instead take
  /// one ShapeExtend_Status value cast to int, to test or add that value on the native side.
  /// </summary>
  public void SetStatus(int theStatus) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_SetStatus(swigCPtr, theStatus);
  }

  public int GetStatus() {
    int ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetStatus(swigCPtr);
    return ret;
  }

  public bool Status(ShapeExtend_Status theStatus) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_Status(swigCPtr, (int)theStatus);
    return ret;
  }

  public void AddStatus(ShapeExtend_Status theStatus) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_AddStatus(swigCPtr, (int)theStatus);
  }

  /// <summary>
  /// Only the shape's native pointer is passed; IsSharedShape below queries with the same kind of
  /// argument.
  /// </summary>
  public void AddSharedShape(TopoDS_Shape theShape) {
    OCCwrapCSharpPINVOKE.DxfData_TransferContext_AddSharedShape(swigCPtr, TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSharedShape(TopoDS_Shape theShape) {
    bool ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_IsSharedShape(swigCPtr, TopoDS_Shape.getCPtr(theShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only here; this class has no matching setter.
  /// </summary>
  public int GetSATVersion() {
    int ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_GetSATVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so the native type name can be read without an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfData_TransferContext_get_type_name();
    return ret;
  }

  public static DxfData_TransferContext DownCast(Standard_Transient T) {
    // The native side converts T to this type, and the result is wrapped with ownership true, so
    // the returned object is a separate wrapper that needs its own Dispose.
    DxfData_TransferContext ret = new DxfData_TransferContext(OCCwrapCSharpPINVOKE.DxfData_TransferContext_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
