/*
 * Wraps a native surface model whose faces are an opaque handle to an array of connected face
 * sets. It offers construction, Init with a name and faces, get and set of the faces, type-name
 * lookup, down-casting and disposal. Managed code only carries the array handle through: getCPtr
 * unwraps it going in, and it is rewrapped with ownership coming out. Calls that pass managed
 * objects rethrow any exception the native layer left pending.
 */
namespace StepShape {
  using System;
  using System.Runtime.InteropServices;
  using SWIG;

  public class StepShape_FaceBasedSurfaceModel : StepGeom.StepGeom_GeometricRepresentationItem {
    internal StepShape_FaceBasedSurfaceModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Locks, drops ownership before the native delete, zeroes the handle and then defers to the
    /// geometric item base, so repeat calls skip the delete.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;OCCwrapCSharpPINVOKE.delete_StepShape_FaceBasedSurfaceModel(swigCPtr);
             }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_FaceBasedSurfaceModel() : this(OCCwrapCSharpPINVOKE.new_StepShape_FaceBasedSurfaceModel(), true) {
    }

    public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet aFbsmFaces) {
      OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet.getCPtr(aFbsmFaces));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a separate owning wrapper around the pointer the native getter returns.
    /// </summary>
    public SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet FbsmFaces() {
      SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet ret = new SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet(OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_FbsmFaces(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// The parameter has the same name as the getter method; here it means the argument.
    /// </summary>
    public void SetFbsmFaces(SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet FbsmFaces) {
      OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_SetFbsmFaces(swigCPtr, SWIGTYPE_p_Handle_StepShape_HArray1OfConnectedFaceSet.getCPtr(FbsmFaces));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    new public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_get_type_name();
      return ret;
    }

    /// <summary>
    /// Wraps the native down-cast result for T's object, owning it.
    /// </summary>
    new public static StepShape_FaceBasedSurfaceModel DownCast(Standard.Standard_Transient T) {
      global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_DownCast(Standard.Standard_Transient.getCPtr(T));
      StepShape_FaceBasedSurfaceModel ret = new StepShape_FaceBasedSurfaceModel(cPtr, true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
