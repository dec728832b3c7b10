/*
 * Exposes a native primitive-array object to C# by forwarding every call to a matching native
 * entry point in SWIG.OCCwrapCSharpPINVOKE, with swigCPtr as the target object. Callers fill it
 * with the AddVertex, AddEdge and AddBound families, change existing entries by index with the Set
 * methods, and read entries back through accessors that either return new wrappers or fill ref
 * variables. Overloads that take wrapped objects pass their native pointers via getCPtr and then
 * rethrow any exception the native side left pending, while overloads that take only numbers
 * return the native result directly. The native pointer and ownership flag are the shared state,
 * and Dispose releases them, after which swigCPtr is zero.
 */
namespace Graphic3d {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every instance method reads swigCPtr, and only Dispose writes swigCPtr or swigCMemOwn.
/// </summary>
public class Graphic3d_ArrayOfPrimitives : MMgt.MMgt_TShared {
  /// <summary>
  /// Creates nothing native: it adopts cPtr, and cMemoryOwn decides whether Dispose later deletes
  /// the native object (true) or leaves it alone (false).
  /// </summary>
  internal Graphic3d_ArrayOfPrimitives(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated or re-entrant Dispose sees
          // false and cannot delete the same native object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_ArrayOfPrimitives(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block; methods called after this
        // pass a zero handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed because the native release has already been handled here.
      GC.SuppressFinalize(this);
      // Base cleanup runs last, still inside the lock, after this class has cleared its own
      // handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Calls the native Destroy on the wrapped object but leaves swigCPtr and swigCMemOwn unchanged
  /// and does not check for a pending native exception.
  /// </summary>
  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Destroy(swigCPtr);
  }

  /// <summary>
  /// The point is passed by its native pointer; the pending-exception check after the call is how a
  /// native failure becomes a thrown C# exception, since it is recorded rather than thrown across
  /// the boundary.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(aVertice));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the vertex as an opaque native vector pointer, passed through getCPtr like the other
  /// wrapped arguments.
  /// </summary>
  public int AddVertex(SWIG.SWIGTYPE_p_Graphic3d_Vec3 theVertex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vec3.getCPtr(theVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain-number overloads skip the pending-exception check and return the native int as is; the
  /// double and float versions go to separate native entries.
  /// </summary>
  public int AddVertex(double X, double Y, double Z) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_2(swigCPtr, X, Y, Z);
  }

  public int AddVertex(float X, float Y, float Z) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_3(swigCPtr, X, Y, Z);
  }

  /// <summary>
  /// Adds a position with a per-vertex color given as a wrapped color object.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, Quantity.Quantity_Color aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_4(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the color is a single int, handed to the native call unchanged.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, int aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_5(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color arrives as an opaque native pointer rather than a color object.
  /// </summary>
  public int AddVertex(gp.gp_Pnt theVertex, SWIG.SWIGTYPE_p_Graphic3d_Vec4ub theColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_6(swigCPtr, gp.gp_Pnt.getCPtr(theVertex), SWIG.SWIGTYPE_p_Graphic3d_Vec4ub.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a position together with a normal given as a wrapped direction.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_7(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arguments go in position-then-normal order, so AddVertex(1, 2, 3, 0, 0, 1) gives position (1,
  /// 2, 3) and normal (0, 0, 1).
  /// </summary>
  public int AddVertex(double X, double Y, double Z, double NX, double NY, double NZ) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_8(swigCPtr, X, Y, Z, NX, NY, NZ);
  }

  public int AddVertex(float X, float Y, float Z, float NX, float NY, float NZ) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_9(swigCPtr, X, Y, Z, NX, NY, NZ);
  }

  /// <summary>
  /// Combines position, normal and color; all three wrapped pointers are passed and the pending
  /// check follows.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal, Quantity.Quantity_Color aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_10(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal), Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal, int aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_11(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal), aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The texture coordinate is given as a wrapped 2D point.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Pnt2d aTexel) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_12(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Pnt2d.getCPtr(aTexel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position comes first, then the two texture coordinates: AddVertex(1.0, 2.0, 3.0, 0.5, 0.25)
  /// passes TX 0.5 and TY 0.25.
  /// </summary>
  public int AddVertex(double X, double Y, double Z, double TX, double TY) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_13(swigCPtr, X, Y, Z, TX, TY);
  }

  public int AddVertex(float X, float Y, float Z, float TX, float TY) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_14(swigCPtr, X, Y, Z, TX, TY);
  }

  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal, gp.gp_Pnt2d aTexel) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_15(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal), gp.gp_Pnt2d.getCPtr(aTexel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order is position, normal, then texture coordinate, eight numbers in all, matching the wrapped
  /// three-argument overload above.
  /// </summary>
  public int AddVertex(double X, double Y, double Z, double NX, double NY, double NZ, double TX, double TY) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_16(swigCPtr, X, Y, Z, NX, NY, NZ, TX, TY);
  }

  public int AddVertex(float X, float Y, float Z, float NX, float NY, float NZ, float TX, float TY) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_17(swigCPtr, X, Y, Z, NX, NY, NZ, TX, TY);
  }

  /// <summary>
  /// The edge count is passed through unchecked; no validation happens on the managed side.
  /// </summary>
  public int AddBound(int edgeNumber) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_0(swigCPtr, edgeNumber);
  }

  /// <summary>
  /// Same as the count-only overload but also passes a wrapped color, so a pending native exception
  /// is checked afterwards.
  /// </summary>
  public int AddBound(int edgeNumber, Quantity.Quantity_Color aBColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_1(swigCPtr, edgeNumber, Quantity.Quantity_Color.getCPtr(aBColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddBound(int edgeNumber, double R, double G, double B) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_2(swigCPtr, edgeNumber, R, G, B);
  }

  /// <summary>
  /// The vertex index goes to the native side as given; range checking, if any, is not done here.
  /// </summary>
  public int AddEdge(int vertexIndex) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddEdge(swigCPtr, vertexIndex);
  }

  /// <summary>
  /// Overwrites an existing entry by index rather than appending, so the index must refer to an
  /// entry the native array already has.
  /// </summary>
  public void SetVertice(int anIndex, gp.gp_Pnt aVertice) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertice__SWIG_0(swigCPtr, anIndex, gp.gp_Pnt.getCPtr(aVertice));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a float overload exists for setting raw coordinates; there is no double variant here.
  /// </summary>
  public void SetVertice(int anIndex, float X, float Y, float Z) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertice__SWIG_1(swigCPtr, anIndex, X, Y, Z);
  }

  /// <summary>
  /// Each SetVertexColor overload targets a separate native entry; only those taking a wrapped
  /// object or pointer check for a pending exception.
  /// </summary>
  public void SetVertexColor(int anIndex, Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_0(swigCPtr, anIndex, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexColor(int anIndex, double R, double G, double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_1(swigCPtr, anIndex, R, G, B);
  }

  public void SetVertexColor(int theIndex, SWIG.SWIGTYPE_p_Graphic3d_Vec4ub theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_2(swigCPtr, theIndex, SWIG.SWIGTYPE_p_Graphic3d_Vec4ub.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexColor(int anIndex, int aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_3(swigCPtr, anIndex, aColor);
  }

  /// <summary>
  /// Normal given as a wrapped direction; the three-double overload below sets the same thing from
  /// raw components.
  /// </summary>
  public void SetVertexNormal(int anIndex, gp.gp_Dir aNormal) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexNormal__SWIG_0(swigCPtr, anIndex, gp.gp_Dir.getCPtr(aNormal));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexNormal(int anIndex, double NX, double NY, double NZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexNormal__SWIG_1(swigCPtr, anIndex, NX, NY, NZ);
  }

  /// <summary>
  /// Texture coordinate given as a wrapped 2D point; the two-double overload below takes raw
  /// values.
  /// </summary>
  public void SetVertexTexel(int anIndex, gp.gp_Pnt2d aTexel) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexTexel__SWIG_0(swigCPtr, anIndex, gp.gp_Pnt2d.getCPtr(aTexel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexTexel(int anIndex, double TX, double TY) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexTexel__SWIG_1(swigCPtr, anIndex, TX, TY);
  }

  /// <summary>
  /// Colors an existing bound by index, in contrast to AddBound, which appends one.
  /// </summary>
  public void SetBoundColor(int anIndex, Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetBoundColor__SWIG_0(swigCPtr, anIndex, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBoundColor(int anIndex, double R, double G, double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetBoundColor__SWIG_1(swigCPtr, anIndex, R, G, B);
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it does not delete the native
  /// handle it points to.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer Indices() {
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Indices(swigCPtr), false);
  }

  /// <summary>
  /// Same non-owning construction as Indices, applied to the vertex attribute buffer handle.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer Attributes() {
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Attributes(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer Bounds() {
    return new SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Bounds(swigCPtr), false);
  }

  /// <summary>
  /// The native int is cast to the enum; C# does not validate the cast, so a value outside the
  /// enum's members passes through unchanged.
  /// </summary>
  public Graphic3d_TypeOfPrimitiveArray Type() {
    return (Graphic3d_TypeOfPrimitiveArray)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Type(swigCPtr);
  }

  /// <summary>
  /// Returns the native string result as marshaled by the interop layer.
  /// </summary>
  public string StringType() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_StringType(swigCPtr);
  }

  public bool HasVertexNormals() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexNormals(swigCPtr);
  }

  public bool HasVertexColors() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexColors(swigCPtr);
  }

  public bool HasVertexTexels() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexTexels(swigCPtr);
  }

  /// <summary>
  /// Returns the native count directly; no pending-exception check applies to these number-only
  /// queries.
  /// </summary>
  public int VertexNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNumber(swigCPtr);
  }

  /// <summary>
  /// The returned point wrapper is created with ownership true, so disposing it deletes the native
  /// object it wraps.
  /// </summary>
  public gp.gp_Pnt Vertice(int aRank) {
    return new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Vertice__SWIG_0(swigCPtr, aRank), true);
  }

  /// <summary>
  /// Caller variables are passed by ref, so they must be assigned before the call and are
  /// overwritten with the native values.
  /// </summary>
  public void Vertice(int aRank, ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Vertice__SWIG_1(swigCPtr, aRank, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning color wrapper for the vertex at aRank.
  /// </summary>
  public Quantity.Quantity_Color VertexColor(int aRank) {
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_0(swigCPtr, aRank), true);
  }

  public void VertexColor(int aRank, ref double R, ref double G, ref double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_1(swigCPtr, aRank, ref R, ref G, ref B);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the color into the caller's int by ref, the counterpart of the int-color AddVertex and
  /// SetVertexColor overloads.
  /// </summary>
  public void VertexColor(int aRank, ref int aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_2(swigCPtr, aRank, ref aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning direction wrapper; the ref overload below fills three doubles instead.
  /// </summary>
  public gp.gp_Dir VertexNormal(int aRank) {
    return new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNormal__SWIG_0(swigCPtr, aRank), true);
  }

  public void VertexNormal(int aRank, ref double NX, ref double NY, ref double NZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNormal__SWIG_1(swigCPtr, aRank, ref NX, ref NY, ref NZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning 2D point wrapper; the ref overload below fills TX and TY instead.
  /// </summary>
  public gp.gp_Pnt2d VertexTexel(int aRank) {
    return new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexTexel__SWIG_0(swigCPtr, aRank), true);
  }

  public void VertexTexel(int aRank, ref double TX, ref double TY) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexTexel__SWIG_1(swigCPtr, aRank, ref TX, ref TY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int EdgeNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_EdgeNumber(swigCPtr);
  }

  /// <summary>
  /// Returns the native int for the given rank with no range check on the managed side.
  /// </summary>
  public int Edge(int aRank) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Edge(swigCPtr, aRank);
  }

  public bool HasBoundColors() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasBoundColors(swigCPtr);
  }

  public int BoundNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundNumber(swigCPtr);
  }

  /// <summary>
  /// Returns the native int for the bound at aRank, unchecked on the managed side.
  /// </summary>
  public int Bound(int aRank) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Bound(swigCPtr, aRank);
  }

  /// <summary>
  /// Returns an owning color wrapper; the ref overload below fills R, G and B instead and checks
  /// for a pending exception.
  /// </summary>
  public Quantity.Quantity_Color BoundColor(int aRank) {
    return new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundColor__SWIG_0(swigCPtr, aRank), true);
  }

  public void BoundColor(int aRank, ref double R, ref double G, ref double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundColor__SWIG_1(swigCPtr, aRank, ref R, ref G, ref B);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ItemNumber() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_ItemNumber(swigCPtr);
  }

  /// <summary>
  /// Returns the native validity flag as is; nothing on the managed side contributes to it.
  /// </summary>
  public bool IsValid() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_IsValid(swigCPtr);
  }

  /// <summary>
  /// Static, so it needs no instance and never touches swigCPtr.
  /// </summary>
  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_get_type_name();
  }

  /// <summary>
  /// Hides the base DownCast with new; the wrapper owns whatever pointer the native call returns,
  /// and because it is always constructed, the managed result is never null even when that pointer
  /// is zero.
  /// </summary>
  public new static Graphic3d_ArrayOfPrimitives DownCast(Standard.Standard_Transient T) {
    Graphic3d_ArrayOfPrimitives ret = new Graphic3d_ArrayOfPrimitives(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
