/*
 * Exposes a native group object to .NET, derived from DxfSection_NgEntity rather than
 * DxfSection_Entity. Its description is a TCollection_HAsciiString, its two int flags are passed
 * through unchanged, and its entity handles travel as an opaque
 * SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger wrapper. Each accessor forwards the wrapped pointer
 * to OCCwrapCSharpPINVOKE, and Dispose deletes the native group only when this wrapper owns it.
 */
namespace SWIG {
public class DxfEnt_Group : DxfSection_NgEntity {
  internal DxfEnt_Group(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Resets the handle to zero after the optional delete, so a repeated Dispose skips straight to
  /// the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Group(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfEnt_Group() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Group(), true) {
  }

  public TCollection.TCollection_HAsciiString GetDescription() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Group_GetDescription(swigCPtr), true);
    return ret;
  }

  public void SetDescription(TCollection.TCollection_HAsciiString aDescription) {
    OCCwrapCSharpPINVOKE.DxfEnt_Group_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(aDescription));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetUnnamedFlag() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Group_GetUnnamedFlag(swigCPtr);
    return ret;
  }

  public void SetUnnamedFlag(int aUnnamedFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Group_SetUnnamedFlag(swigCPtr, aUnnamedFlag);
  }

  public int GetSelectabilityFlag() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Group_GetSelectabilityFlag(swigCPtr);
    return ret;
  }

  public void SetSelectabilityFlag(int aSelectabilityFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_Group_SetSelectabilityFlag(swigCPtr, aSelectabilityFlag);
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership set to true. This class offers no element-level
  /// access to the sequence.
  /// </summary>
  public SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger GetEntityHandle() {
    SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger ret = new SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.DxfEnt_Group_GetEntityHandle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the wrapper's native pointer is passed, through that type's own getCPtr, followed by the
  /// usual pending-exception check.
  /// </summary>
  public void SetEntityHandle(SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger aEntityHandle) {
    OCCwrapCSharpPINVOKE.DxfEnt_Group_SetEntityHandle(swigCPtr, SWIGTYPE_p_Handle_TColStd_HSequenceOfInteger.getCPtr(aEntityHandle));
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Group_get_type_name();
    return ret;
  }

  /// <summary>
  /// Always yields a new DxfEnt_Group object, so a null check on the result says nothing about
  /// whether the cast succeeded.
  /// </summary>
  public static DxfEnt_Group DownCast(Standard.Standard_Transient T) {
    DxfEnt_Group ret = new DxfEnt_Group(OCCwrapCSharpPINVOKE.DxfEnt_Group_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
