/*
 * Lets managed code set and read a native mesh object's version, blend crease, subdivision level,
 * and vertex, face, edge and crease data. Every accessor forwards swigCPtr to a matching
 * OCCwrapCSharpPINVOKE function. Each array has a separate count setter, and nothing here keeps a
 * count and its array in agreement. Array getters return wrappers with ownership false, unlike the
 * owning wrappers returned by DownCast and the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
  public class DxfEnt_Mesh : DxfSection_Entity {
    internal DxfEnt_Mesh(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Deletes the native mesh only if owned. The flag is cleared first, so a second call never
    /// deletes twice.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_Mesh(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The native mesh made here is owned by this wrapper and is freed by Dispose.
    /// </summary>
    public DxfEnt_Mesh() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Mesh(), true) {
    }

    public void SetVersion(int theVersion) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetVersion(swigCPtr, theVersion);
    }

    public int GetVersion() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetVersion(swigCPtr);
    }

    public void SetBlendCrease(int theBlendCrease) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetBlendCrease(swigCPtr, theBlendCrease);
    }

    public int GetBlendCrease() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetBlendCrease(swigCPtr);
    }

    public void SetNbSubLevel(int theNbSubLevel) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetNbSubLevel(swigCPtr, theNbSubLevel);
    }

    public int GetNbSubLevel() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetNbSubLevel(swigCPtr);
    }

    /// <summary>
    /// The vertex count is stored apart from the array passed to SetVertices. The caller must set
    /// both, since neither call updates the other.
    /// </summary>
    public void SetNbVertices(int theNbVertices) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetNbVertices(swigCPtr, theNbVertices);
    }

    public int GetNbVertices() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetNbVertices(swigCPtr);
    }

    public void SetVertices(SWIGTYPE_p_Handle_TColgp_HArray1OfXYZ theVertices) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetVertices(swigCPtr, SWIGTYPE_p_Handle_TColgp_HArray1OfXYZ.getCPtr(theVertices));
      // An exception left pending by the native setter is rethrown here, before the method
      // returns.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_Handle_TColgp_HArray1OfXYZ GetVertices() {
      // Passes false for ownership, so disposing the returned wrapper does not call a native
      // delete.
      return new SWIGTYPE_p_Handle_TColgp_HArray1OfXYZ(OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetVertices(swigCPtr), false);
    }

    /// <summary>
    /// The face list size is set independently of SetFaces. This wrapper does not compute the size
    /// from the array.
    /// </summary>
    public void SetSizeFaceList(int theSizeFaceList) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetSizeFaceList(swigCPtr, theSizeFaceList);
    }

    public int GetSizeFaceList() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetSizeFaceList(swigCPtr);
    }

    public void SetFaces(SWIGTYPE_p_Handle_TColStd_HArray1OfInteger theFaces) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetFaces(swigCPtr, SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(theFaces));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_Handle_TColStd_HArray1OfInteger GetFaces() {
      // Ownership false means the caller's Dispose on this wrapper leaves the native array alone.
      return new SWIGTYPE_p_Handle_TColStd_HArray1OfInteger(OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetFaces(swigCPtr), false);
    }

    public void SetNbEdges(int theNbEdges) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetNbEdges(swigCPtr, theNbEdges);
    }

    public int GetNbEdges() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetNbEdges(swigCPtr);
    }

    /// <summary>
    /// Edge data goes through the same integer array type as faces, with its own count from
    /// SetNbEdges.
    /// </summary>
    public void SetEdges(SWIGTYPE_p_Handle_TColStd_HArray1OfInteger theEdges) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetEdges(swigCPtr, SWIGTYPE_p_Handle_TColStd_HArray1OfInteger.getCPtr(theEdges));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_Handle_TColStd_HArray1OfInteger GetEdges() {
      // Returned without ownership, like the other array getters on this class.
      return new SWIGTYPE_p_Handle_TColStd_HArray1OfInteger(OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetEdges(swigCPtr), false);
    }

    public void SetNbCreases(int theNbCreases) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetNbCreases(swigCPtr, theNbCreases);
    }

    public int GetNbCreases() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetNbCreases(swigCPtr);
    }

    /// <summary>
    /// Crease values use a real array, and their count is set through SetNbCreases.
    /// </summary>
    public void SetCreases(SWIGTYPE_p_Handle_TColStd_HArray1OfReal theCreases) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetCreases(swigCPtr, SWIGTYPE_p_Handle_TColStd_HArray1OfReal.getCPtr(theCreases));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_Handle_TColStd_HArray1OfReal GetCreases() {
      // The wrapper does not own the array, so no delete happens when it is disposed.
      return new SWIGTYPE_p_Handle_TColStd_HArray1OfReal(OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetCreases(swigCPtr), false);
    }

    public void SetNbOverSub(int theNbOverSub) {
      OCCwrapCSharpPINVOKE.DxfEnt_Mesh_SetNbOverSub(swigCPtr, theNbOverSub);
    }

    public int GetNbOverSub() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_GetNbOverSub(swigCPtr);
    }

    public static new string get_type_name() {
      return OCCwrapCSharpPINVOKE.DxfEnt_Mesh_get_type_name();
    }

    /// <summary>
    /// Unlike the array getters, the DownCast result is built with ownership true. A pending native
    /// exception is thrown in place of returning it.
    /// </summary>
    public static new DxfEnt_Mesh DownCast(Standard.Standard_Transient T) {
      DxfEnt_Mesh ret = new DxfEnt_Mesh(OCCwrapCSharpPINVOKE.DxfEnt_Mesh_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
