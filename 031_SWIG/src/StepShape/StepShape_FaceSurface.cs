/*
 * Extends the face wrapper with a surface geometry and a same-sense flag. Init sets the name,
 * bounds, surface and flag in one native call, and separate accessors read or replace the surface
 * and flag. The bounds accessors are inherited from the face wrapper unchanged. Dispose deletes
 * through this class's native function before calling the face's Dispose, which then finds a zero
 * handle.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_FaceSurface : StepShape_Face {
    internal StepShape_FaceSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// The face's Dispose runs last and skips its delete, because the handle is zeroed here first.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_FaceSurface(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates through the face-surface constructor entry point, not the face's, and owns the
    /// result.
    /// </summary>
    public StepShape_FaceSurface() : this(OCCwrapCSharpPINVOKE.new_StepShape_FaceSurface(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aName, SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound aBounds, StepGeom.StepGeom_Surface aFaceGeometry, bool aSameSense) {
      // The bounds use their array wrapper's getCPtr, the surface uses Standard_Transient.getCPtr,
      // and the bool goes as a plain value.
      OCCwrapCSharpPINVOKE.StepShape_FaceSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), SWIGTYPE_p_Handle_StepShape_HArray1OfFaceBound.getCPtr(aBounds), Standard.Standard_Transient.getCPtr(aFaceGeometry), aSameSense);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetFaceGeometry(StepGeom.StepGeom_Surface aFaceGeometry) {
      OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SetFaceGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(aFaceGeometry));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The pointer is always wrapped as a StepGeom_Surface with ownership, whatever the native
    /// surface's actual type.
    /// </summary>
    public StepGeom.StepGeom_Surface FaceGeometry() {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_FaceSurface_FaceGeometry(swigCPtr);
      StepGeom.StepGeom_Surface ret = new StepGeom.StepGeom_Surface(cPtr, true);
      return ret;
    }

    public void SetSameSense(bool aSameSense) {
      // Takes a plain bool, so no managed wrapper is unwrapped here.
      OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SetSameSense(swigCPtr, aSameSense);
    }

    public bool SameSense() {
      bool ret = OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SameSense(swigCPtr);
      return ret;
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_FaceSurface_get_type_name();
      return ret;
    }

    /// <summary>
    /// Native down-cast of T's object, wrapped as an owning face surface.
    /// </summary>
    new public static StepShape_FaceSurface DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_FaceSurface_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_FaceSurface ret = new StepShape_FaceSurface(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
