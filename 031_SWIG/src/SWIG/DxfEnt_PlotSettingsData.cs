/*
 * Wraps a native plot settings record in a managed object. Each getter and setter forwards
 * swigCPtr to a matching OCCwrapCSharpPINVOKE entry point, so the values are kept on the native
 * side and this class stores no copy of them. Text fields travel as TCollection_HAsciiString
 * wrappers. Margins, paper size, origins, window corners and scale parts are doubles, and the
 * layout, units, rotation, plot type and scale type fields are ints. Lifetime depends on the
 * swigCMemOwn flag: Dispose deletes the native object only when this wrapper owns it, and both the
 * public constructor and DownCast create owning wrappers.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
/// <summary>
/// Derives from Standard.Standard_Transient, which supplies the swigCPtr and swigCMemOwn fields
/// used throughout and the getCPtr helper used by the setters.
/// </summary>
public class DxfEnt_PlotSettingsData : Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose later deletes it, so
  /// pass false for a pointer that something else will free.
  /// </summary>
  internal DxfEnt_PlotSettingsData(IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the native object at most once and then hands on to the base class's cleanup.
  /// </summary>
  public override void Dispose() {
    // Locking the instance keeps two threads from both seeing a live owned handle and deleting it
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed pointer, with the owning flag false, is only forgotten here and never
        // deleted.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if that call throws, a later
          // Dispose finds the flag false and does not delete again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_PlotSettingsData(swigCPtr);
        }
        // Zeroing the handle makes any repeat Dispose skip straight to the base call; any call
        // made through this wrapper afterwards passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native memory has already been dealt with, so this object needs no finalizer run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership of it, so disposing this wrapper deletes
  /// that record.
  /// </summary>
  public DxfEnt_PlotSettingsData() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_PlotSettingsData(), true) {
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new TCollection_HAsciiString flagged as owner, so
  /// two calls give two distinct managed objects and reference equality between them is never true.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetSubclassMarker1() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetSubclassMarker1(swigCPtr), true);
  }

  /// <summary>
  /// Converts the string wrapper to its native handle through Standard_Transient.getCPtr before the
  /// call.
  /// </summary>
  public void SetSubclassMarker1(TCollection.TCollection_HAsciiString aSubclassMarker1) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetSubclassMarker1(swigCPtr, Standard.Standard_Transient.getCPtr(aSubclassMarker1));
    // Any error the native call recorded in SWIGPendingException is rethrown here as a managed
    // exception before the setter returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Page setup name, printer name, paper size, view name and style sheet all follow the
  /// subclass-marker pattern: an owning wrapper comes out, and a pending-exception check follows
  /// each set.
  /// </summary>
  public TCollection.TCollection_HAsciiString GetPageSetupName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPageSetupName(swigCPtr), true);
  }

  public void SetPageSetupName(TCollection.TCollection_HAsciiString aPageSetupName) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPageSetupName(swigCPtr, Standard.Standard_Transient.getCPtr(aPageSetupName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetSystemPrinterName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetSystemPrinterName(swigCPtr), true);
  }

  public void SetSystemPrinterName(TCollection.TCollection_HAsciiString aSystemPrinterName) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetSystemPrinterName(swigCPtr, Standard.Standard_Transient.getCPtr(aSystemPrinterName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetPaperSize() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPaperSize(swigCPtr), true);
  }

  public void SetPaperSize(TCollection.TCollection_HAsciiString aPaperSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPaperSize(swigCPtr, Standard.Standard_Transient.getCPtr(aPaperSize));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetPlotViewName() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotViewName(swigCPtr), true);
  }

  public void SetPlotViewName(TCollection.TCollection_HAsciiString aPlotViewName) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotViewName(swigCPtr, Standard.Standard_Transient.getCPtr(aPlotViewName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numeric getters return the value directly, with no wrapper and nothing to dispose.
  /// </summary>
  public double GetLeftSideSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetLeftSideSize(swigCPtr);
  }

  /// <summary>
  /// Numeric setters pass the value as given; nothing here checks its range, and unlike the string
  /// setters no pending-exception check follows the call.
  /// </summary>
  public void SetLeftSideSize(double aLeftSideSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetLeftSideSize(swigCPtr, aLeftSideSize);
  }

  public double GetBottomSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetBottomSize(swigCPtr);
  }

  public void SetBottomSize(double aBottomSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetBottomSize(swigCPtr, aBottomSize);
  }

  public double GetRightSideSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetRightSideSize(swigCPtr);
  }

  public void SetRightSideSize(double aRightSideSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetRightSideSize(swigCPtr, aRightSideSize);
  }

  public double GetTopSize() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetTopSize(swigCPtr);
  }

  public void SetTopSize(double aTopSize) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetTopSize(swigCPtr, aTopSize);
  }

  /// <summary>
  /// Paper width and height are separate native values; nothing in this class derives one from the
  /// other or from the paper size string.
  /// </summary>
  public double GetPlotPaperWidth() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotPaperWidth(swigCPtr);
  }

  public void SetPlotPaperWidth(double aPlotPaperWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotPaperWidth(swigCPtr, aPlotPaperWidth);
  }

  public double GetPlotPaperHeight() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotPaperHeight(swigCPtr);
  }

  public void SetPlotPaperHeight(double aPlotPaperHeight) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotPaperHeight(swigCPtr, aPlotPaperHeight);
  }

  public double GetPlotXOrign() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotXOrign(swigCPtr);
  }

  public void SetPlotXOrign(double aPlotXOrign) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotXOrign(swigCPtr, aPlotXOrign);
  }

  public double GetPlotYOrign() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotYOrign(swigCPtr);
  }

  public void SetPlotYOrign(double aPlotYOrign) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotYOrign(swigCPtr, aPlotYOrign);
  }

  /// <summary>
  /// The four window-area coordinates are read and written one at a time, and nothing here checks
  /// that they form a valid area.
  /// </summary>
  public double GetLowerLeftXWinArea() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetLowerLeftXWinArea(swigCPtr);
  }

  public void SetLowerLeftXWinArea(double aLowerLeftXWinArea) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetLowerLeftXWinArea(swigCPtr, aLowerLeftXWinArea);
  }

  public double GetLowerLeftYWinArea() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetLowerLeftYWinArea(swigCPtr);
  }

  public void SetLowerLeftYWinArea(double aLowerLeftYWinArea) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetLowerLeftYWinArea(swigCPtr, aLowerLeftYWinArea);
  }

  public double GetUpperLeftXWinArea() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetUpperLeftXWinArea(swigCPtr);
  }

  public void SetUpperLeftXWinArea(double aUpperLeftXWinArea) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetUpperLeftXWinArea(swigCPtr, aUpperLeftXWinArea);
  }

  public double GetUpperLeftYWinArea() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetUpperLeftYWinArea(swigCPtr);
  }

  public void SetUpperLeftYWinArea(double aUpperLeftYWinArea) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetUpperLeftYWinArea(swigCPtr, aUpperLeftYWinArea);
  }

  /// <summary>
  /// Numerator and denominator are kept as separate native fields and never combined in this class;
  /// a denominator of 0 is passed through unchecked.
  /// </summary>
  public double GetNumeratorOfScale() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetNumeratorOfScale(swigCPtr);
  }

  public void SetNumeratorOfScale(double aNumeratorOfScale) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetNumeratorOfScale(swigCPtr, aNumeratorOfScale);
  }

  public double GetDenominatorOfScale() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetDenominatorOfScale(swigCPtr);
  }

  public void SetDenominatorOfScale(double aDenominatorOfScale) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetDenominatorOfScale(swigCPtr, aDenominatorOfScale);
  }

  /// <summary>
  /// Int fields are raw integers with no enum mapping or validation here, so whatever int is set is
  /// exactly what the native side receives.
  /// </summary>
  public int GetPlotLayoutFlag() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotLayoutFlag(swigCPtr);
  }

  public void SetPlotLayoutFlag(int aPlotLayoutFlag) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotLayoutFlag(swigCPtr, aPlotLayoutFlag);
  }

  public int GetPlotPaperUnits() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotPaperUnits(swigCPtr);
  }

  public void SetPlotPaperUnits(int aPlotPaperUnits) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotPaperUnits(swigCPtr, aPlotPaperUnits);
  }

  public int GetPlotRotation() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotRotation(swigCPtr);
  }

  public void SetPlotRotation(int aPlotRotation) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotRotation(swigCPtr, aPlotRotation);
  }

  public int GetPlotType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetPlotType(swigCPtr);
  }

  public void SetPlotType(int aPlotType) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetPlotType(swigCPtr, aPlotType);
  }

  public TCollection.TCollection_HAsciiString GetCurrentStyleSheet() {
    return new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetCurrentStyleSheet(swigCPtr), true);
  }

  public void SetCurrentStyleSheet(TCollection.TCollection_HAsciiString aCurrentStyleSheet) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetCurrentStyleSheet(swigCPtr, Standard.Standard_Transient.getCPtr(aCurrentStyleSheet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetStandardScaleType() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetStandardScaleType(swigCPtr);
  }

  public void SetStandardScaleType(int aStandardScaleType) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetStandardScaleType(swigCPtr, aStandardScaleType);
  }

  /// <summary>
  /// The scale factor is its own field, and this class does not tie it to the numerator and
  /// denominator pair.
  /// </summary>
  public double GetScaleFactor() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetScaleFactor(swigCPtr);
  }

  public void SetScaleFactor(double aScaleFactor) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetScaleFactor(swigCPtr, aScaleFactor);
  }

  public double GetXPaperImageOrign() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetXPaperImageOrign(swigCPtr);
  }

  public void SetXPaperImageOrign(double aXPaperImageOrign) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetXPaperImageOrign(swigCPtr, aXPaperImageOrign);
  }

  public double GetYPaperImageOrign() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_GetYPaperImageOrign(swigCPtr);
  }

  public void SetYPaperImageOrign(double aYPaperImageOrign) {
    OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_SetYPaperImageOrign(swigCPtr, aYPaperImageOrign);
  }

  /// <summary>
  /// The new static hides the base class's get_type_name, so calling it on this class returns the
  /// name the native side reports for this type, not the base's.
  /// </summary>
  public new static string get_type_name() {
    return OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_get_type_name();
  }

  /// <summary>
  /// Asks the native side to narrow T to this type and wraps the resulting pointer.
  /// </summary>
  public new static DxfEnt_PlotSettingsData DownCast(Standard.Standard_Transient T) {
    // The wrapper is created with ownership true, so disposing it runs
    // delete_DxfEnt_PlotSettingsData on the returned pointer.
    DxfEnt_PlotSettingsData ret = new DxfEnt_PlotSettingsData(OCCwrapCSharpPINVOKE.DxfEnt_PlotSettingsData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // The pending check runs before the return, so a native failure during the cast throws instead
    // of handing back a wrapper.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
