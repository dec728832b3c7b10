/*
 * Exposes a native named-shape attribute as a TDF_Attribute subclass whose handle and ownership
 * flag come from the base class. Each method forwards swigCPtr and any argument pointers to the
 * matching native function. Methods that take wrapped arguments then rethrow any exception the
 * native side left pending, so a native failure becomes a C# exception after the call returns.
 * Native results are wrapped as new owning C# objects, except the stream returned by Dump.
 */
namespace TNaming {
  
using System;
using System.Runtime.InteropServices;

public class TNaming_NamedShape : TDF.TDF_Attribute {
  internal TNaming_NamedShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Frees the native attribute only when this wrapper owns it and zeroes the handle, and only then
  /// calls base.Dispose, so the base class runs with the handle already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TNaming_NamedShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native attribute and owns it, so Dispose deletes it.
  /// </summary>
  public TNaming_NamedShape() : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_NamedShape(), true) {
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_IsEmpty(swigCPtr);
  }

  public TopoDS.TopoDS_Shape Get() {
    // Each call returns a new owning TopoDS_Shape wrapper, so two calls give two distinct C#
    // objects that each need disposing.
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Get(swigCPtr), true);
  }

  public TNaming_Evolution Evolution() {
    // The native integer is cast unchecked to TNaming_Evolution.
    return (TNaming_Evolution)SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Evolution(swigCPtr);
  }

  public int Version() {
    return SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Version(swigCPtr);
  }

  public void SetVersion(int version) {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_SetVersion(swigCPtr, version);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Clear(swigCPtr);
  }

  public override Standard.Standard_GUID ID() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_ID(swigCPtr), true);
  }

  public override TDF.TDF_Attribute BackupCopy() {
    // The result is typed as a plain TDF_Attribute, not TNaming_NamedShape, and NewEmpty returns
    // the same kind of wrapper. DownCast accepts these where the derived wrapper is needed.
    return new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_BackupCopy(swigCPtr), true);
  }

  public override void Restore(TDF.TDF_Attribute anAttribute) {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    // Restore, Paste, References and the delta and undo methods all check for a pending native
    // exception after the call. IsEmpty, Get and the version methods do not.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_DeltaOnModification DeltaOnModification(TDF.TDF_Attribute anOldAttribute) {
    // The wrapper is built before the pending-exception check, so when the check throws, the new
    // wrapper is dropped without being returned.
    TDF.TDF_DeltaOnModification ret = new TDF.TDF_DeltaOnModification(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_DeltaOnModification__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DeltaOnModification(TDF.TDF_DeltaOnModification aDelta) {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_DeltaOnModification__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_DeltaOnRemoval DeltaOnRemoval() {
    return new TDF.TDF_DeltaOnRemoval(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_DeltaOnRemoval(swigCPtr), true);
  }

  public override TDF.TDF_Attribute NewEmpty() {
    return new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF.TDF_Attribute intoAttribute, TDF.TDF_RelocationTable aRelocTationable) {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(intoAttribute), Standard.Standard_Transient.getCPtr(aRelocTationable));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet aDataSet) {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void BeforeRemoval() {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_BeforeRemoval(swigCPtr);
  }

  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one-argument BeforeUndo and AfterUndo overloads call separate native entries that take no
  /// forceIt, rather than passing a fixed value.
  /// </summary>
  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream is wrapped with ownership false, so disposing it never deletes the
    // native stream.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static members need no instance and pass no handle.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_GetId(), true);
  }

  public static TNaming_NamedShape DownCast(Standard.Standard_Transient T) {
    // Any Standard_Transient can be passed, and a null T goes through getCPtr as a zero pointer.
    // The result is wrapped as owning, so the caller should dispose it.
    TNaming_NamedShape ret = new TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_NamedShape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
