/*
 * Wraps a native vertex entity so C# code can read and write its position, marker, widths, bulge,
 * flags, curve-fit tangent and four polyface mesh indexes. Each getter calls the matching native
 * function through OCCwrapCSharpPINVOKE. Object results come back as new owning wrappers, and
 * plain numbers come back as copied values. Setters that take objects pass the native pointer of
 * the argument and then rethrow any pending native exception. Setters that take plain numbers pass
 * them straight through with no such check.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfEnt_Vertex : DxfSection_Entity {
  /// <summary>
  /// cMemoryOwn set to true makes this wrapper responsible for deleting the native vertex in
  /// Dispose.
  /// </summary>
  internal DxfEnt_Vertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first stops a repeated Dispose from deleting the native vertex
          // twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfEnt_Vertex(swigCPtr);
        }
        // After this, later Dispose calls skip the delete block, and accessors send a null pointer
        // to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native vertex and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public DxfEnt_Vertex() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_Vertex(), true) {
  }

  public TCollection.TCollection_HAsciiString GetVertexMarker() {
    // Returns a fresh owning wrapper on each call; disposing it releases only that result, not the
    // vertex.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetVertexMarker(swigCPtr), true);
    return ret;
  }

  public void SetVertexMarker(TCollection.TCollection_HAsciiString aVertexMarker) {
    // The string is passed as its Standard_Transient base pointer; any native error from the call
    // is rethrown right after.
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetVertexMarker(swigCPtr, Standard.Standard_Transient.getCPtr(aVertexMarker));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt GetLocationPoint() {
    // The point is wrapped as an owning gp_Pnt, separate from the vertex, so it must be disposed
    // on its own.
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetLocationPoint(swigCPtr), true);
    return ret;
  }

  public void SetLocationPoint(gp.gp_Pnt aLocationPoint) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetLocationPoint(swigCPtr, gp.gp_Pnt.getCPtr(aLocationPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetStartingWidth() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetStartingWidth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The width is forwarded unchanged; no managed-side range check is made, so a negative value
  /// reaches native code as given.
  /// </summary>
  public void SetStartingWidth(double aStartingWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetStartingWidth(swigCPtr, aStartingWidth);
  }

  public double GetEndingWidth() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetEndingWidth(swigCPtr);
    return ret;
  }

  public void SetEndingWidth(double aEndingWidth) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetEndingWidth(swigCPtr, aEndingWidth);
  }

  public double GetBulge() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetBulge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bulge is sent as a raw double with no conversion or validation here.
  /// </summary>
  public void SetBulge(double aBulge) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetBulge(swigCPtr, aBulge);
  }

  public int GetFlags() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetFlags(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Flags are stored as a plain int; this wrapper does not read or combine individual bits.
  /// </summary>
  public void SetFlags(int aFlags) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetFlags(swigCPtr, aFlags);
  }

  public double GetCurveFitTangent() {
    double ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetCurveFitTangent(swigCPtr);
    return ret;
  }

  public void SetCurveFitTangent(double aCurveFitTangent) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetCurveFitTangent(swigCPtr, aCurveFitTangent);
  }

  public int GetPolyfaceMeshIndex1() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetPolyfaceMeshIndex1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of the four mesh indexes has its own native getter and setter, and each value is passed
  /// through as a plain int.
  /// </summary>
  public void SetPolyfaceMeshIndex1(int aPolyfaceMeshIndex1) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetPolyfaceMeshIndex1(swigCPtr, aPolyfaceMeshIndex1);
  }

  public int GetPolyfaceMeshIndex2() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetPolyfaceMeshIndex2(swigCPtr);
    return ret;
  }

  public void SetPolyfaceMeshIndex2(int aPolyfaceMeshIndex2) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetPolyfaceMeshIndex2(swigCPtr, aPolyfaceMeshIndex2);
  }

  public int GetPolyfaceMeshIndex3() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetPolyfaceMeshIndex3(swigCPtr);
    return ret;
  }

  public void SetPolyfaceMeshIndex3(int aPolyfaceMeshIndex3) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetPolyfaceMeshIndex3(swigCPtr, aPolyfaceMeshIndex3);
  }

  public int GetPolyfaceMeshIndex4() {
    int ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_GetPolyfaceMeshIndex4(swigCPtr);
    return ret;
  }

  public void SetPolyfaceMeshIndex4(int aPolyfaceMeshIndex4) {
    OCCwrapCSharpPINVOKE.DxfEnt_Vertex_SetPolyfaceMeshIndex4(swigCPtr, aPolyfaceMeshIndex4);
  }

  /// <summary>
  /// Static, so the native type name can be read without creating or holding a vertex.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.DxfEnt_Vertex_get_type_name();
    return ret;
  }

  public static DxfEnt_Vertex DownCast(Standard.Standard_Transient T) {
    // The argument's pointer is taken through Standard_Transient.getCPtr, and the result is
    // wrapped as an owner before the pending-exception check runs.
    DxfEnt_Vertex ret = new DxfEnt_Vertex(OCCwrapCSharpPINVOKE.DxfEnt_Vertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
