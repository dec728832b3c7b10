/*
 * Exposes a set of static shape utilities, plus two string read and write methods that need an
 * instance, as thin managed wrappers over native functions in SWIG.OCCwrapCSharpPINVOKE. Each
 * wrapper turns its managed arguments into HandleRef values with the argument types' getCPtr,
 * makes one native call, and then checks SWIGPendingException, so a native error surfaces as a
 * managed exception after the call returns. An instance owns at most one native object, which the
 * public constructor creates and Dispose or the finalizer releases once. The static methods never
 * touch that instance state.
 */
namespace BRepTools {

using System;
using System.Runtime.InteropServices;

public class BRepTools : IDisposable {
  /// <summary>
  /// Handle to the native object. Dispose sets it to a zero handle, which is what makes a second
  /// Dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before the delete
  /// call, so that call happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps a reference to the owning wrapper of a borrowed pointer, so the GC cannot collect that
  /// owner while this wrapper is reachable.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it, and no parent
  /// is kept.
  /// </summary>
  internal BRepTools(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal BRepTools(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is remembered only for borrowed pointers, because an owned pointer needs no
    // keep-alive reference.
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }
 /// <summary>
 /// Returns a zero handle for null, so a null argument reaches the native call as a null pointer
 /// instead of throwing a NullReferenceException here.
 /// </summary>
 internal static HandleRef getCPtr(BRepTools obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The finalizer reuses Dispose. Because Dispose ends with GC.SuppressFinalize, an object that
  /// was disposed explicitly is not finalized again.
  /// </summary>
  ~BRepTools() {
    Dispose();
  }
  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and a call from another thread from interleaving the
    // check and the clearing of the handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed pointers are only forgotten, never deleted. The flag is cleared before the
        // native delete, so even a nested call on the same thread cannot delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepTools(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes the four doubles by reference, so the native call can write the bounds straight into
  /// the caller's variables. Their incoming values are passed along as they are.
  /// </summary>
  public static void UVBounds(TopoDS.TopoDS_Face F, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_0(TopoDS.TopoDS_Face.getCPtr(F), ref UMin, ref UMax, ref VMin, ref VMax);
      // This check follows every native call in the class and rethrows the exception stored on the
      // native side. Without it, a failed call would look as if it had succeeded.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a wire W as well as the face, and both handles go to a separate native entry point from
  /// the face-only overload.
  /// </summary>
  public static void UVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Wire W, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Wire.getCPtr(W), ref UMin, ref UMax, ref VMin, ref VMax);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void UVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_2(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E), ref UMin, ref UMax, ref VMin, ref VMax);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// B is marked ref, but only its handle is passed and the variable is never reassigned. The
  /// caller therefore keeps the same Bnd_Box2d object, and any change must come through the native
  /// object behind it.
  /// </summary>
  public static void AddUVBounds(TopoDS.TopoDS_Face F, ref Bnd.Bnd_Box2d B) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_0(TopoDS.TopoDS_Face.getCPtr(F), Bnd.Bnd_Box2d.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddUVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Wire W, ref Bnd.Bnd_Box2d B) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Wire.getCPtr(W), Bnd.Bnd_Box2d.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddUVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E, ref Bnd.Bnd_Box2d B) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_2(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E), Bnd.Bnd_Box2d.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The nine Update overloads differ only in the static argument type, which picks the native
  /// entry point at compile time. A vertex held in a TopoDS_Shape variable therefore goes to the
  /// last overload.
  /// </summary>
  public static void Update(TopoDS.TopoDS_Vertex V) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_0(TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Wire W) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_2(TopoDS.TopoDS_Wire.getCPtr(W));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_3(TopoDS.TopoDS_Face.getCPtr(F));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Shell S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_4(TopoDS.TopoDS_Shell.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Solid S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_5(TopoDS.TopoDS_Solid.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_CompSolid C) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_6(TopoDS.TopoDS_CompSolid.getCPtr(C));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Compound C) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_7(TopoDS.TopoDS_Compound.getCPtr(C));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_8(TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void UpdateFaceUVPoints(TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_UpdateFaceUVPoints(TopoDS.TopoDS_Face.getCPtr(F));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Clean(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Clean(TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RemoveUnusedPCurves(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_RemoveUnusedPCurves(TopoDS.TopoDS_Shape.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// deflec is passed through unchanged. The native bool is returned only when no native exception
  /// is pending.
  /// </summary>
  public static bool Triangulation(TopoDS.TopoDS_Shape S, double deflec) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Triangulation(TopoDS.TopoDS_Shape.getCPtr(S), deflec);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Compare(TopoDS.TopoDS_Vertex V1, TopoDS.TopoDS_Vertex V2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Compare__SWIG_0(TopoDS.TopoDS_Vertex.getCPtr(V1), TopoDS.TopoDS_Vertex.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Compare(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Compare__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created as owner of the native result, so disposing or collecting it
  /// deletes that native wire independently of F.
  /// </summary>
  public static TopoDS.TopoDS_Wire OuterWire(TopoDS.TopoDS_Face F) {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepTools_OuterWire(TopoDS.TopoDS_Face.getCPtr(F)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// M is an opaque native map wrapper. The method returns nothing, so whatever it gathers must be
  /// read back through M.
  /// </summary>
  public static void Map3DEdges(TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape M) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Map3DEdges(TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape.getCPtr(M));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsReallyClosed(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_IsReallyClosed(TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Dump(TopoDS.TopoDS_Shape Sh, SWIG.SWIGTYPE_p_Standard_OStream S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Dump(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PR is passed through Standard_Transient.getCPtr, so the progress indicator travels as its base
  /// handle. The overload without PR calls a different native entry point.
  /// </summary>
  public static void Write(TopoDS.TopoDS_Shape Sh, SWIG.SWIGTYPE_p_Standard_OStream S, Message.Message_ProgressIndicator PR) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), Standard.Standard_Transient.getCPtr(PR));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Write(TopoDS.TopoDS_Shape Sh, SWIG.SWIGTYPE_p_Standard_OStream S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sh is a ref parameter, but only its handle is passed and the variable is never reassigned. The
  /// caller's TopoDS_Shape object stays the same, and the shape that is read must reach it through
  /// that object's native side. The stream overloads return nothing.
  /// </summary>
  public static void Read(ref TopoDS.TopoDS_Shape Sh, SWIG.SWIGTYPE_p_Standard_IStream S, BRep.BRep_Builder B, Message.Message_ProgressIndicator PR) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(S), BRep.BRep_Builder.getCPtr(B), Standard.Standard_Transient.getCPtr(PR));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Read(ref TopoDS.TopoDS_Shape Sh, SWIG.SWIGTYPE_p_Standard_IStream S, BRep.BRep_Builder B) {
    SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(S), BRep.BRep_Builder.getCPtr(B));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file-name overloads pass File as a managed string and return the native bool, unlike the
  /// stream overloads above.
  /// </summary>
  public static bool Write(TopoDS.TopoDS_Shape Sh, string File, Message.Message_ProgressIndicator PR) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(Sh), File, Standard.Standard_Transient.getCPtr(PR));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Write(TopoDS.TopoDS_Shape Sh, string File) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(Sh), File);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Read(ref TopoDS.TopoDS_Shape Sh, string File, BRep.BRep_Builder B, Message.Message_ProgressIndicator PR) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(Sh), File, BRep.BRep_Builder.getCPtr(B), Standard.Standard_Transient.getCPtr(PR));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Read(ref TopoDS.TopoDS_Shape Sh, string File, BRep.BRep_Builder B) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(Sh), File, BRep.BRep_Builder.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three geometry arguments go as Standard_Transient handles and theF and theL go by value.
  /// The double returned by the native call is the method's result.
  /// </summary>
  public static double EvalAndUpdateTol(TopoDS.TopoDS_Edge theE, Geom.Geom_Curve theC3d, Geom2d.Geom2d_Curve theC2d, Geom.Geom_Surface theS, double theF, double theL) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_EvalAndUpdateTol(TopoDS.TopoDS_Edge.getCPtr(theE), Standard.Standard_Transient.getCPtr(theC3d), Standard.Standard_Transient.getCPtr(theC2d), Standard.Standard_Transient.getCPtr(theS), theF, theL);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other methods, this one is an instance method that passes this object's own handle,
  /// so it needs an instance from the public constructor. arg1 is ref, but only its handle is
  /// passed, so output arrives through the native string object and not as a new reference.
  /// </summary>
  public bool WriteString(TopoDS.TopoDS_Shape Sh, ref TCollection.TCollection_AsciiString arg1) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_WriteString(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(Sh), TCollection.TCollection_AsciiString.getCPtr(arg1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also needs an instance. InputStr goes as a managed string, and Sh, as in the other Read
  /// overloads, is never reassigned here.
  /// </summary>
  public bool ReadString(ref TopoDS.TopoDS_Shape Sh, string InputStr, BRep.BRep_Builder B) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepTools_ReadString(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(Sh), InputStr, BRep.BRep_Builder.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose or the finalizer deletes it.
  /// </summary>
  public BRepTools() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepTools(), true) {
  }

}

}
