/*
 * Wraps a native trimmed curve made of a basis curve, two trimming arrays, a sense-agreement flag
 * and a trimming-preference enum. Init sets all of these in one call, and each also has its own
 * setter and getter. The trimming arrays cross the boundary as opaque
 * SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect pointers. Single entries are read as
 * StepGeom_TrimmingSelect wrappers through Trim1Value and Trim2Value, with counts from NbTrim1 and
 * NbTrim2. Calls that take object arguments rethrow any exception the native side left pending.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_TrimmedCurve : StepGeom_BoundedCurve {
  internal StepGeom_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clears ownership before deleting, so a repeated Dispose or finalizer never frees twice. It
  /// zeroes the shared handle before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_TrimmedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native curve and takes ownership of it.
  /// </summary>
  public StepGeom_TrimmedCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_TrimmedCurve(), true) {
  }

  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aBasisCurve, SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect aTrim1, SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect aTrim2, bool aSenseAgreement, StepGeom_TrimmingPreference aMasterRepresentation) {
    // Both trim arrays go through the opaque type's own getCPtr, the name and basis curve through
    // Standard_Transient.getCPtr, and the preference enum as its underlying int.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBasisCurve), SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect.getCPtr(aTrim1), SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect.getCPtr(aTrim2), aSenseAgreement, (int)aMasterRepresentation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisCurve(StepGeom_Curve aBasisCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetBasisCurve(swigCPtr, Standard.Standard_Transient.getCPtr(aBasisCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Curve BasisCurve() {
    // Builds a new owning StepGeom_Curve wrapper on each call, so repeated calls give distinct C#
    // objects.
    StepGeom_Curve ret = new StepGeom_Curve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_BasisCurve(swigCPtr), true);
    return ret;
  }

  public void SetTrim1(SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect aTrim1) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetTrim1(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect.getCPtr(aTrim1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect Trim1() {
    // The array comes back as an opaque pointer wrapper, not a C# collection; read its entries
    // with NbTrim1 and Trim1Value.
    SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect ret = new SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num is passed unchanged with no range check here; NbTrim1 gives the count to bound it by.
  /// </summary>
  public StepGeom_TrimmingSelect Trim1Value(int num) {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim1Value(swigCPtr, num), true);
    return ret;
  }

  public int NbTrim1() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_NbTrim1(swigCPtr);
    return ret;
  }

  public void SetTrim2(SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect aTrim2) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetTrim2(swigCPtr, SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect.getCPtr(aTrim2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect Trim2() {
    SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect ret = new SWIG.SWIGTYPE_p_Handle_StepGeom_HArray1OfTrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same as Trim1Value but for the second array; bound num by NbTrim2.
  /// </summary>
  public StepGeom_TrimmingSelect Trim2Value(int num) {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim2Value(swigCPtr, num), true);
    return ret;
  }

  public int NbTrim2() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_NbTrim2(swigCPtr);
    return ret;
  }

  public void SetSenseAgreement(bool aSenseAgreement) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetSenseAgreement(swigCPtr, aSenseAgreement);
  }

  public bool SenseAgreement() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SenseAgreement(swigCPtr);
    return ret;
  }

  public void SetMasterRepresentation(StepGeom_TrimmingPreference aMasterRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetMasterRepresentation(swigCPtr, (int)aMasterRepresentation);
  }

  public StepGeom_TrimmingPreference MasterRepresentation() {
    // Casts the native int back to StepGeom_TrimmingPreference without a range check.
    StepGeom_TrimmingPreference ret = (StepGeom_TrimmingPreference)SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_MasterRepresentation(swigCPtr);
    return ret;
  }

  public new static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_get_type_name();
    return ret;
  }

  public static StepGeom_TrimmedCurve DownCast(Standard.Standard_Transient T) {
    // The wrapper owns whatever pointer the native cast returns, and a pending exception is
    // rethrown after it is built.
    StepGeom_TrimmedCurve ret = new StepGeom_TrimmedCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
