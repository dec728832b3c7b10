/*
 * Wraps a native datum aspect through P/Invoke calls: three per-axis line aspects, per-axis
 * lengths, and flags for drawing the first two axes, the third axis and labels. Every method
 * passes the stored native pointer to a matching native entry point, so an instance is not meant
 * for use after Dispose has cleared that pointer.
 */
namespace Prs3d {
  public class Prs3d_DatumAspect : Prs3d_BasicAspect {
    internal Prs3d_DatumAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public override void Dispose() {
      lock(this) {
        // The native object is deleted only when this wrapper owns it, and the ownership flag is
        // cleared first, so a second Dispose call skips the delete.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Prs3d_DatumAspect(swigCPtr);
          }
          // The pointer is reset even for a non-owning wrapper, so later Dispose calls skip this
          // block entirely.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The wrapper creates a fresh native object and passes true as the ownership flag, so Dispose
    /// deletes it.
    /// </summary>
    public Prs3d_DatumAspect() : this(SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_DatumAspect(), true) {
    }

    public Prs3d_LineAspect FirstAxisAspect() {
      // The returned wrapper is constructed with its ownership flag set to true, just as the
      // default constructor does.
      Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_FirstAxisAspect(swigCPtr), true);
      return ret;
    }

    public Prs3d_LineAspect SecondAxisAspect() {
      Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SecondAxisAspect(swigCPtr), true);
      return ret;
    }

    public Prs3d_LineAspect ThirdAxisAspect() {
      Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ThirdAxisAspect(swigCPtr), true);
      return ret;
    }

    public void SetDrawFirstAndSecondAxis(bool draw) {
      SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetDrawFirstAndSecondAxis(swigCPtr, draw);
    }

    public bool DrawFirstAndSecondAxis() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DrawFirstAndSecondAxis(swigCPtr);
      return ret;
    }

    public void SetDrawThirdAxis(bool draw) {
      SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetDrawThirdAxis(swigCPtr, draw);
    }

    public bool DrawThirdAxis() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DrawThirdAxis(swigCPtr);
      return ret;
    }

    /// <summary>
    /// All three lengths are set in one call and read back one at a time by the three length
    /// getters below.
    /// </summary>
    public void SetAxisLength(double L1, double L2, double L3) {
      SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetAxisLength(swigCPtr, L1, L2, L3);
    }

    public double FirstAxisLength() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_FirstAxisLength(swigCPtr);
      return ret;
    }

    public double SecondAxisLength() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SecondAxisLength(swigCPtr);
      return ret;
    }

    public double ThirdAxisLength() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ThirdAxisLength(swigCPtr);
      return ret;
    }

    public void SetToDrawLabels(bool theToDraw) {
      SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_SetToDrawLabels(swigCPtr, theToDraw);
    }

    public bool ToDrawLabels() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_ToDrawLabels(swigCPtr);
      return ret;
    }

    public static string get_type_name() {
      string ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_get_type_name();
      return ret;
    }

    public static Prs3d_DatumAspect DownCast(Standard.Standard_Transient T) {
      Prs3d_DatumAspect ret = new Prs3d_DatumAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_DatumAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      // A native-side error is checked for only after the result wrapper exists, and is rethrown
      // here as a managed exception instead of returning that wrapper.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
