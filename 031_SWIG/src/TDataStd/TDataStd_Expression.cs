/*
 * Forwards an expression attribute's operations to a native object. Static Set takes a label and
 * returns an owning wrapper. SetExpression and GetExpression write and read the expression text as
 * an extended string, Name returns another string from the native side, and GetVariables exposes
 * the native list of variable attributes. The remaining members override the base attribute's
 * identity, restore, copy and dump operations by calling the matching native functions on the
 * pointer this wrapper holds. Calls that pass arguments rethrow any pending native exception
 * before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace TDataStd {

using TDF;

/// <summary>
///  An expression, a group of variables and operations upon them that
///  results in a constant value. It is a mathematical notation, which
///  represents a function definition. It can have input parameters
///  defined in other attributes of the label. The expression can be
///  computed by a solver and a result is put in an attribute, which is
///  located at the same label.
/// </summary>
public class TDataStd_Expression : global::TDF.TDF_Attribute {
  internal TDataStd_Expression(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

            public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDataStd_Expression(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The label is borrowed; the returned wrapper owns what the native call hands back and deletes
  /// it on Dispose.
  /// </summary>
  public static TDataStd_Expression Set(SWIG.SWIGTYPE_p_TDF_Label label) {
    TDataStd_Expression ret = new TDataStd_Expression(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_Set(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Expression() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Expression(), true) {
  }

  public  TCollection.TCollection_ExtendedString Name() {
    // Each call builds a new owning string wrapper, which the caller disposes independently of
    // this attribute.
    return new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_Name(swigCPtr), true);
  }

  public  void SetExpression(TCollection.TCollection_ExtendedString E) {
    // E crosses only as its native pointer, and a native failure while setting it comes back
    // through the pending-exception check below.
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_SetExpression(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  TCollection.TCollection_ExtendedString GetExpression() {
    return new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_GetExpression(swigCPtr), true);
  }

  public  SWIG.SWIGTYPE_p_TDF_AttributeList GetVariables() {
    // Built with ownership false, so disposing the returned list wrapper never deletes the native
    // list.
    return new SWIG.SWIGTYPE_p_TDF_AttributeList(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_GetVariables(swigCPtr), false);
  }

  public override Standard.Standard_GUID ID() {
    // ID needs an instance, while the static GetId reads the identifier without one; each call
    // returns a new owning GUID wrapper.
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_ID(swigCPtr), true);
  }

  public override void Restore(TDF_Attribute With) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF_Attribute NewEmpty() {
    // The result is a plain TDF_Attribute wrapper, so DownCast is needed to use it as a
    // TDataStd_Expression.
    return new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_NewEmpty(swigCPtr), true);
  }

  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // Ownership false keeps Dispose on the returned wrapper from deleting the caller's stream.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    // The new modifier hides the base class's static get_type_name, so which name is returned
    // depends on the type named at the call site.
    return SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_get_type_name();
  }

  public static Standard.Standard_GUID GetId() {
    return new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_GetId(), true);
  }

  public static TDataStd_Expression DownCast(Standard.Standard_Transient T) {
    TDataStd_Expression ret = new TDataStd_Expression(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Expression_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
