/*
 * Exposes a native dimension-style table entry to C# as a class whose instance accessors each
 * forward one call through OCCwrapCSharpPINVOKE, passing the wrapped native pointer swigCPtr as
 * the first argument. A wrapper either creates a new native object that it owns or adopts an
 * existing pointer together with an ownership flag. Dispose releases the native object only when
 * the wrapper owns it, then zeroes the handle. Nothing is cached on the C# side: each Get reads
 * the native object afresh and each Set writes straight through, so the native object is the only
 * state the accessors share.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits swigCPtr and swigCMemOwn from DxfSection_TabEntry, and chains to the base class's
/// Dispose at the end of its own release, so both levels see the same zeroed handle.
/// </summary>
public class DxfSection_DimStyle : DxfSection_TabEntry {
  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, Dispose will delete the native
  /// object. When it is false, the wrapper only refers to the object and leaves its lifetime to
  /// whoever owns it.
  /// </summary>
  internal DxfSection_DimStyle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    // The whole release runs under a lock on this instance, so two threads calling Dispose cannot
    // both reach the native delete. Other code that locks on the same instance will contend with
    // it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete and the handle is zeroed afterwards. A second
        // Dispose therefore finds a zero handle and skips the delete, so one native object is
        // never deleted twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfSection_DimStyle(swigCPtr);
        }
        // After this, every accessor on the disposed wrapper passes a zero handle to the native
        // side instead of a dangling pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppresses finalization even when no native delete happened, for example when the wrapper
      // did not own its object or was already disposed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and must be disposed to
  /// release it.
  /// </summary>
  public DxfSection_DimStyle() : this(OCCwrapCSharpPINVOKE.new_DxfSection_DimStyle(), true) {
  }

  /// <summary>
  /// Each call builds a new C# wrapper around the pointer the native getter returns and marks it as
  /// owned (true). Two calls therefore give two distinct C# objects, each managing its own
  /// reference.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetName(swigCPtr), true);
    return ret;
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    // Only the raw pointer of aName crosses to the native side, via Standard_Transient.getCPtr.
    // The C# wrapper aName is not retained by this object.
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    // The setters that take a handle, unlike the int and double setters, check the
    // pending-exception slot after the call. An error the native side recorded during the call is
    // rethrown here as a C# exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int and double getters return the native value unchanged, with no conversion or range
  /// check on the C# side.
  /// </summary>
  public int GetFlag() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetFlag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int and double setters pass their argument through unchanged. Any value, including
  /// negatives or zero, reaches the native object without checks here, and no pending-exception
  /// check follows.
  /// </summary>
  public void SetFlag(int aFlag) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetFlag(swigCPtr, aFlag);
  }

  /// <summary>
  /// Follows the same pattern as GetName: a new owning wrapper is made around the returned pointer
  /// on every call.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetDimPost() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimPost(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same path as SetName: the handle's raw pointer is passed, then any pending native exception is
  /// rethrown.
  /// </summary>
  public void SetDimPost(TCollection.TCollection_HAsciiString aDimPost) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimPost(swigCPtr, Standard.Standard_Transient.getCPtr(aDimPost));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetDimAPost() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimAPost(swigCPtr), true);
    return ret;
  }

  public void SetDimAPost(TCollection.TCollection_HAsciiString aDimAPost) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimAPost(swigCPtr, Standard.Standard_Transient.getCPtr(aDimAPost));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an int, while GetDimBLK1 and GetDimBLK2 below return string handles. Callers must not
  /// assume the three share a type.
  /// </summary>
  public int GetDimBLK() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimBLK(swigCPtr);
    return ret;
  }

  public void SetDimBLK(int aDimBLK) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimBLK(swigCPtr, aDimBLK);
  }

  /// <summary>
  /// Returns a new owning string wrapper on each call, like GetName.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetDimBLK1() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimBLK1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Rethrows a pending native exception after the call, like the other handle-taking setters.
  /// </summary>
  public void SetDimBLK1(TCollection.TCollection_HAsciiString aDimBLK1) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimBLK1(swigCPtr, Standard.Standard_Transient.getCPtr(aDimBLK1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetDimBLK2() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimBLK2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Last of the string-handle setters in this class. From here on, every getter and setter
  /// exchanges a plain double or int.
  /// </summary>
  public void SetDimBLK2(TCollection.TCollection_HAsciiString aDimBLK2) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimBLK2(swigCPtr, Standard.Standard_Transient.getCPtr(aDimBLK2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Doubles cross the boundary by value, so the caller gets a copy. Changing the returned number
  /// does not alter the stored value until the matching setter is called.
  /// </summary>
  public double GetDimScale() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimScale(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The double is stored as given. NaN or infinity pass through unchanged, because this wrapper
  /// does no validation.
  /// </summary>
  public void SetDimScale(double aDimScale) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimScale(swigCPtr, aDimScale);
  }

  public double GetDimASZ() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimASZ(swigCPtr);
    return ret;
  }

  public void SetDimASZ(double aDimASZ) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimASZ(swigCPtr, aDimASZ);
  }

  public double GetDimEXO() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimEXO(swigCPtr);
    return ret;
  }

  public void SetDimEXO(double aDimEXO) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimEXO(swigCPtr, aDimEXO);
  }

  public double GetDimDLI() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimDLI(swigCPtr);
    return ret;
  }

  public void SetDimDLI(double aDimDLI) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimDLI(swigCPtr, aDimDLI);
  }

  public double GetDimEXE() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimEXE(swigCPtr);
    return ret;
  }

  public void SetDimEXE(double aDimEXE) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimEXE(swigCPtr, aDimEXE);
  }

  public double GetDimRND() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimRND(swigCPtr);
    return ret;
  }

  public void SetDimRND(double aDimRND) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimRND(swigCPtr, aDimRND);
  }

  public double GetDimDLE() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimDLE(swigCPtr);
    return ret;
  }

  public void SetDimDLE(double aDimDLE) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimDLE(swigCPtr, aDimDLE);
  }

  /// <summary>
  /// The double accessors from here to GetDimALTRND follow the same read-through and write-through
  /// pattern as GetDimScale and SetDimScale.
  /// </summary>
  public double GetDimTP() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTP(swigCPtr);
    return ret;
  }

  public void SetDimTP(double aDimTP) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTP(swigCPtr, aDimTP);
  }

  public double GetDimTM() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTM(swigCPtr);
    return ret;
  }

  public void SetDimTM(double aDimTM) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTM(swigCPtr, aDimTM);
  }

  public double GetDimTXT() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTXT(swigCPtr);
    return ret;
  }

  public void SetDimTXT(double aDimTXT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTXT(swigCPtr, aDimTXT);
  }

  public double GetDimCEN() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimCEN(swigCPtr);
    return ret;
  }

  public void SetDimCEN(double aDimCEN) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimCEN(swigCPtr, aDimCEN);
  }

  public double GetDimTSZ() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTSZ(swigCPtr);
    return ret;
  }

  public void SetDimTSZ(double aDimTSZ) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTSZ(swigCPtr, aDimTSZ);
  }

  /// <summary>
  /// Still a double accessor, like its neighbours. The type of each value is fixed by the native
  /// signature, not by this wrapper.
  /// </summary>
  public double GetDimALTF() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTF(swigCPtr);
    return ret;
  }

  public void SetDimALTF(double aDimALTF) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTF(swigCPtr, aDimALTF);
  }

  public double GetDimLFAC() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimLFAC(swigCPtr);
    return ret;
  }

  public void SetDimLFAC(double aDimLFAC) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimLFAC(swigCPtr, aDimLFAC);
  }

  public double GetDimTVP() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTVP(swigCPtr);
    return ret;
  }

  public void SetDimTVP(double aDimTVP) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTVP(swigCPtr, aDimTVP);
  }

  public double GetDimTFAC() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTFAC(swigCPtr);
    return ret;
  }

  public void SetDimTFAC(double aDimTFAC) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTFAC(swigCPtr, aDimTFAC);
  }

  public double GetDimGAP() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimGAP(swigCPtr);
    return ret;
  }

  public void SetDimGAP(double aDimGAP) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimGAP(swigCPtr, aDimGAP);
  }

  /// <summary>
  /// Last double getter. The accessors after it exchange ints.
  /// </summary>
  public double GetDimALTRND() {
    double ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTRND(swigCPtr);
    return ret;
  }

  public void SetDimALTRND(double aDimALTRND) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTRND(swigCPtr, aDimALTRND);
  }

  /// <summary>
  /// Int accessors start here and run to SetDimLWE. Each reads or writes one native int field
  /// directly.
  /// </summary>
  public int GetDimTOL() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTOL(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged. Any range the native side expects is not enforced in C#.
  /// </summary>
  public void SetDimTOL(int aDimTOL) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTOL(swigCPtr, aDimTOL);
  }

  public int GetDimLIM() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimLIM(swigCPtr);
    return ret;
  }

  public void SetDimLIM(int aDimLIM) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimLIM(swigCPtr, aDimLIM);
  }

  public int GetDimTIH() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTIH(swigCPtr);
    return ret;
  }

  public void SetDimTIH(int aDimTIH) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTIH(swigCPtr, aDimTIH);
  }

  public int GetDimTOH() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTOH(swigCPtr);
    return ret;
  }

  public void SetDimTOH(int aDimTOH) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTOH(swigCPtr, aDimTOH);
  }

  public int GetDimSE1() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimSE1(swigCPtr);
    return ret;
  }

  public void SetDimSE1(int aDimSE1) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimSE1(swigCPtr, aDimSE1);
  }

  public int GetDimSE2() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimSE2(swigCPtr);
    return ret;
  }

  public void SetDimSE2(int aDimSE2) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimSE2(swigCPtr, aDimSE2);
  }

  public int GetDimTAD() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTAD(swigCPtr);
    return ret;
  }

  public void SetDimTAD(int aDimTAD) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTAD(swigCPtr, aDimTAD);
  }

  public int GetDimZIN() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimZIN(swigCPtr);
    return ret;
  }

  public void SetDimZIN(int aDimZIN) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimZIN(swigCPtr, aDimZIN);
  }

  public int GetDimAZIN() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimAZIN(swigCPtr);
    return ret;
  }

  public void SetDimAZIN(int aDimAZIN) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimAZIN(swigCPtr, aDimAZIN);
  }

  /// <summary>
  /// The int is returned exactly as the native getter reports it, with no mapping to an enum on
  /// this side.
  /// </summary>
  public int GetDimALT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALT(swigCPtr);
    return ret;
  }

  public void SetDimALT(int aDimALT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALT(swigCPtr, aDimALT);
  }

  public int GetDimALTD() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTD(swigCPtr);
    return ret;
  }

  public void SetDimALTD(int aDimALTD) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTD(swigCPtr, aDimALTD);
  }

  public int GetDimTOFL() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTOFL(swigCPtr);
    return ret;
  }

  public void SetDimTOFL(int aDimTOFL) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTOFL(swigCPtr, aDimTOFL);
  }

  public int GetDimSAH() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimSAH(swigCPtr);
    return ret;
  }

  public void SetDimSAH(int aDimSAH) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimSAH(swigCPtr, aDimSAH);
  }

  public int GetDimTIX() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTIX(swigCPtr);
    return ret;
  }

  public void SetDimTIX(int aDimTIX) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTIX(swigCPtr, aDimTIX);
  }

  public int GetDimSOXD() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimSOXD(swigCPtr);
    return ret;
  }

  public void SetDimSOXD(int aDimSOXD) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimSOXD(swigCPtr, aDimSOXD);
  }

  /// <summary>
  /// Same direct int read-through as the accessors above.
  /// </summary>
  public int GetDimCLRD() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimCLRD(swigCPtr);
    return ret;
  }

  public void SetDimCLRD(int aDimCLRD) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimCLRD(swigCPtr, aDimCLRD);
  }

  public int GetDimCLRE() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimCLRE(swigCPtr);
    return ret;
  }

  public void SetDimCLRE(int aDimCLRE) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimCLRE(swigCPtr, aDimCLRE);
  }

  public int GetDimCLRT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimCLRT(swigCPtr);
    return ret;
  }

  public void SetDimCLRT(int aDimCLRT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimCLRT(swigCPtr, aDimCLRT);
  }

  public int GetDimADEC() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimADEC(swigCPtr);
    return ret;
  }

  public void SetDimADEC(int aDimADEC) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimADEC(swigCPtr, aDimADEC);
  }

  /// <summary>
  /// Returns the stored int unchanged.
  /// </summary>
  public int GetDimUNIT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimUNIT(swigCPtr);
    return ret;
  }

  public void SetDimUNIT(int aDimUNIT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimUNIT(swigCPtr, aDimUNIT);
  }

  public int GetDimDEC() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimDEC(swigCPtr);
    return ret;
  }

  public void SetDimDEC(int aDimDEC) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimDEC(swigCPtr, aDimDEC);
  }

  public int GetDimTDEC() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTDEC(swigCPtr);
    return ret;
  }

  public void SetDimTDEC(int aDimTDEC) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTDEC(swigCPtr, aDimTDEC);
  }

  public int GetDimALTU() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTU(swigCPtr);
    return ret;
  }

  public void SetDimALTU(int aDimALTU) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTU(swigCPtr, aDimALTU);
  }

  public int GetDimALTTD() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTTD(swigCPtr);
    return ret;
  }

  public void SetDimALTTD(int aDimALTTD) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTTD(swigCPtr, aDimALTTD);
  }

  public int GetDimAUNIT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimAUNIT(swigCPtr);
    return ret;
  }

  public void SetDimAUNIT(int aDimAUNIT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimAUNIT(swigCPtr, aDimAUNIT);
  }

  public int GetDimFRAC() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimFRAC(swigCPtr);
    return ret;
  }

  public void SetDimFRAC(int aDimFRAC) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimFRAC(swigCPtr, aDimFRAC);
  }

  public int GetDimLUNIT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimLUNIT(swigCPtr);
    return ret;
  }

  public void SetDimLUNIT(int aDimLUNIT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimLUNIT(swigCPtr, aDimLUNIT);
  }

  /// <summary>
  /// Int read-through, like the neighbouring accessors.
  /// </summary>
  public int GetDimDSEP() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimDSEP(swigCPtr);
    return ret;
  }

  public void SetDimDSEP(int aDimDSEP) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimDSEP(swigCPtr, aDimDSEP);
  }

  public int GetDimTMOVE() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTMOVE(swigCPtr);
    return ret;
  }

  public void SetDimTMOVE(int aDimTMOVE) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTMOVE(swigCPtr, aDimTMOVE);
  }

  public int GetDimJUST() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimJUST(swigCPtr);
    return ret;
  }

  public void SetDimJUST(int aDimJUST) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimJUST(swigCPtr, aDimJUST);
  }

  public int GetDimSD1() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimSD1(swigCPtr);
    return ret;
  }

  public void SetDimSD1(int aDimSD1) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimSD1(swigCPtr, aDimSD1);
  }

  public int GetDimSD2() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimSD2(swigCPtr);
    return ret;
  }

  public void SetDimSD2(int aDimSD2) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimSD2(swigCPtr, aDimSD2);
  }

  public int GetDimTOLJ() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTOLJ(swigCPtr);
    return ret;
  }

  public void SetDimTOLJ(int aDimTOLJ) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTOLJ(swigCPtr, aDimTOLJ);
  }

  public int GetDimTZIN() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTZIN(swigCPtr);
    return ret;
  }

  public void SetDimTZIN(int aDimTZIN) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTZIN(swigCPtr, aDimTZIN);
  }

  public int GetDimALTZ() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTZ(swigCPtr);
    return ret;
  }

  public void SetDimALTZ(int aDimALTZ) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTZ(swigCPtr, aDimALTZ);
  }

  public int GetDimALTTZ() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimALTTZ(swigCPtr);
    return ret;
  }

  public void SetDimALTTZ(int aDimALTTZ) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimALTTZ(swigCPtr, aDimALTTZ);
  }

  public int GetDimFIT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimFIT(swigCPtr);
    return ret;
  }

  public void SetDimFIT(int aDimFIT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimFIT(swigCPtr, aDimFIT);
  }

  public int GetDimUPT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimUPT(swigCPtr);
    return ret;
  }

  public void SetDimUPT(int aDimUPT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimUPT(swigCPtr, aDimUPT);
  }

  public int GetDimATFIT() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimATFIT(swigCPtr);
    return ret;
  }

  public void SetDimATFIT(int aDimATFIT) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimATFIT(swigCPtr, aDimATFIT);
  }

  /// <summary>
  /// Returns an int, not a string handle, even though a string-handle getter might be expected for
  /// this kind of value.
  /// </summary>
  public int GetDimTXSTY() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimTXSTY(swigCPtr);
    return ret;
  }

  public void SetDimTXSTY(int aDimTXSTY) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimTXSTY(swigCPtr, aDimTXSTY);
  }

  /// <summary>
  /// Returns an int, unlike the string-returning GetDimBLK1 and GetDimBLK2.
  /// </summary>
  public int GetDimLDRBLK() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimLDRBLK(swigCPtr);
    return ret;
  }

  public void SetDimLDRBLK(int aDimLDRBLK) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimLDRBLK(swigCPtr, aDimLDRBLK);
  }

  /// <summary>
  /// GetDimHBLK, GetDimHBLK1 and GetDimHBLK2 all exchange ints, unlike GetDimBLK1 and GetDimBLK2,
  /// which return string handles.
  /// </summary>
  public int GetDimHBLK() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimHBLK(swigCPtr);
    return ret;
  }

  public void SetDimHBLK(int aDimHBLK) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimHBLK(swigCPtr, aDimHBLK);
  }

  public int GetDimHBLK1() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimHBLK1(swigCPtr);
    return ret;
  }

  public void SetDimHBLK1(int aDimHBLK1) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimHBLK1(swigCPtr, aDimHBLK1);
  }

  public int GetDimHBLK2() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimHBLK2(swigCPtr);
    return ret;
  }

  public void SetDimHBLK2(int aDimHBLK2) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimHBLK2(swigCPtr, aDimHBLK2);
  }

  /// <summary>
  /// Int accessors continue to the end of the class. The last is SetDimLWE.
  /// </summary>
  public int GetDimLWD() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimLWD(swigCPtr);
    return ret;
  }

  public void SetDimLWD(int aDimLWD) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimLWD(swigCPtr, aDimLWD);
  }

  public int GetDimLWE() {
    int ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_GetDimLWE(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The last setter. Like the other numeric setters, it performs no pending-exception check.
  /// </summary>
  public void SetDimLWE(int aDimLWE) {
    OCCwrapCSharpPINVOKE.DxfSection_DimStyle_SetDimLWE(swigCPtr, aDimLWE);
  }

  /// <summary>
  /// Static and marked new, so it hides the base class's get_type_name. Which one runs depends on
  /// the static type used at the call site, not on the runtime type of an object.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfSection_DimStyle_get_type_name();
    return ret;
  }

  /// <summary>
  /// Passes T's raw pointer to the native downcast and wraps whatever pointer comes back as an
  /// owning DxfSection_DimStyle. The result is not checked on the C# side before it is wrapped.
  /// </summary>
  public static DxfSection_DimStyle DownCast(Standard.Standard_Transient T) {
    DxfSection_DimStyle ret = new DxfSection_DimStyle(OCCwrapCSharpPINVOKE.DxfSection_DimStyle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // The wrapper is built before this check. If a native exception is pending, it propagates and
    // the new wrapper is never returned to the caller.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
