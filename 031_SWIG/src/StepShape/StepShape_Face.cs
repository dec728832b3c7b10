/*
 * Wraps a native face bounded by an array of face bounds. You can give it a name and bounds,
 * replace the bounds, or read them whole, one at a time, or as a count. The accessors are virtual
 * so derived wrappers such as the face surface here can replace them, though none is overridden in
 * that class. Setters and Init rethrow pending native exceptions. Getters return new owning
 * wrappers.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_Face : StepShape_TopologicalRepresentationItem {
    internal StepShape_Face(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Deletes through the face's own native function only while this wrapper owns the pointer,
    /// then zeroes the handle so repeat calls skip it.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_Face(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_Face() : this(OCCwrapCSharpPINVOKE.new_StepShape_Face(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aName, SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound aBounds) {
      // Bounds travel as an opaque array handle, unwrapped by their wrapper's getCPtr.
      OCCwrapCSharpPINVOKE.StepShape_Face_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound.getCPtr(aBounds));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void SetBounds(SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound aBounds) {
      OCCwrapCSharpPINVOKE.StepShape_Face_SetBounds(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound.getCPtr(aBounds));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning wrapper around the native array handle.
    /// </summary>
    public virtual SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound Bounds() {
      SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound ret = new SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound(OCCwrapCSharpPINVOKE.StepShape_Face_Bounds(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// The index goes through unchanged with no managed range check; keep it within NbBounds.
    /// </summary>
    public virtual StepShape_FaceBound BoundsValue(int num) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_Face_BoundsValue(swigCPtr, num);
      StepShape_FaceBound ret = new StepShape_FaceBound(cPtr, true);
      return ret;
    }

    /// <summary>
    /// Gives the native number of bounds that BoundsValue indexes.
    /// </summary>
    public virtual int NbBounds() {
      int ret = OCCwrapCSharpPINVOKE.StepShape_Face_NbBounds(swigCPtr);
      return ret;
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_Face_get_type_name();
      return ret;
    }

    /// <summary>
    /// Wraps the native down-cast of T's object as an owning face.
    /// </summary>
    new public static StepShape_Face DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_Face_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_Face ret = new StepShape_Face(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
