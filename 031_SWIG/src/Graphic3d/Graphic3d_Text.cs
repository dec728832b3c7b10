/*
 * Wraps a native text object through P/Invoke: every method passes the wrapper's swigCPtr handle
 * to a matching native entry point and converts the result. Setters that take wrapper objects pass
 * their raw pointers, then rethrow any exception the native side queued in SWIGPendingException.
 * Getters differ in ownership: Text and TextFormatter return non-owning wrappers, while Position,
 * Orientation and DownCast return wrappers marked as owning their native memory. Dispose is the
 * only place this class releases native memory.
 */
namespace Graphic3d {
  public class Graphic3d_Text : Standard.Standard_Transient {
    internal Graphic3d_Text(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Runs under a lock so concurrent Dispose calls cannot both delete the same native object.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the ownership flag before the delete call means a repeated or concurrent
            // Dispose sees false and skips the delete.
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Text(swigCPtr);
          }
          // Replacing the handle with IntPtr.Zero makes later Dispose calls skip this block
          // entirely.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // Called after native cleanup so the base class releases its part last.
        base.Dispose();
      }
    }

    public static new string get_type_name() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_get_type_name();
    }

    /// <summary>
    /// Creates the native object with the given height; passing true makes this wrapper its owner,
    /// so Dispose deletes it.
    /// </summary>
    public Graphic3d_Text(float theHeight) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Text(theHeight), true) {
    }

    public SWIG.SWIGTYPE_p_NCollection_String Text() {
      // The false flag means disposing the returned wrapper never deletes the native string.
      return new SWIG.SWIGTYPE_p_NCollection_String(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Text(swigCPtr), false);
    }

    public void SetText(SWIG.SWIGTYPE_p_NCollection_String theText) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetText__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_String.getCPtr(theText));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetText(TCollection.TCollection_AsciiString theText) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetText__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theText));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetText(string theText) {
      // The managed string is marshalled directly as the argument.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetText__SWIG_2(swigCPtr, theText);
    }

    public SWIG.SWIGTYPE_p_Handle_Font_TextFormatter TextFormatter() {
      // Returned as a non-owning wrapper, so disposing it does not delete the native formatter
      // handle.
      return new SWIG.SWIGTYPE_p_Handle_Font_TextFormatter(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_TextFormatter(swigCPtr), false);
    }

    public void SetTextFormatter(SWIG.SWIGTYPE_p_Handle_Font_TextFormatter theFormatter) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetTextFormatter(swigCPtr, SWIG.SWIGTYPE_p_Handle_Font_TextFormatter.getCPtr(theFormatter));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_Pnt Position() {
      // Marked as owning, so disposing the returned point releases its native memory.
      return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Position(swigCPtr), true);
    }

    public void SetPosition(gp.gp_Pnt thePoint) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetPosition(swigCPtr, gp.gp_Pnt.getCPtr(thePoint));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp.gp_Ax2 Orientation() {
      return new gp.gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Orientation(swigCPtr), true);
    }

    public bool HasPlane() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_HasPlane(swigCPtr);
    }

    public void SetOrientation(gp.gp_Ax2 theOrientation) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetOrientation(swigCPtr, gp.gp_Ax2.getCPtr(theOrientation));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ResetOrientation() {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_ResetOrientation(swigCPtr);
    }

    public bool HasOwnAnchorPoint() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_HasOwnAnchorPoint(swigCPtr);
    }

    public void SetOwnAnchorPoint(bool theHasOwnAnchor) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetOwnAnchorPoint(swigCPtr, theHasOwnAnchor);
    }

    public float Height() {
      return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_Height(swigCPtr);
    }

    public void SetHeight(float theHeight) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetHeight(swigCPtr, theHeight);
    }

    public Graphic3d_HorizontalTextAlignment HorizontalAlignment() {
      // The native int is cast without range checks; a value that matches no named member still
      // yields that enum type.
      return (Graphic3d_HorizontalTextAlignment)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_HorizontalAlignment(swigCPtr);
    }

    public void SetHorizontalAlignment(Graphic3d_HorizontalTextAlignment theJustification) {
      // The enum is passed as its underlying int value.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetHorizontalAlignment(swigCPtr, (int)theJustification);
    }

    public Graphic3d_VerticalTextAlignment VerticalAlignment() {
      return (Graphic3d_VerticalTextAlignment)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_VerticalAlignment(swigCPtr);
    }

    public void SetVerticalAlignment(Graphic3d_VerticalTextAlignment theJustification) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_SetVerticalAlignment(swigCPtr, (int)theJustification);
    }

    public static new Graphic3d_Text DownCast(Standard.Standard_Transient T) {
      // The result is built as an owning wrapper before the pending-exception check, so on a
      // native error the exception is thrown and ret is never returned.
      Graphic3d_Text ret = new Graphic3d_Text(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Text_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
