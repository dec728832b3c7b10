/*
 * Wraps one native Graphic3d_Group object behind the pointer held in swigCPtr, so managed code can
 * add text, markers and primitive arrays, set aspects, query bounds and remove the group. Each
 * method forwards swigCPtr and its converted arguments to a matching entry in
 * SWIG.OCCwrapCSharpPINVOKE: enums are cast to int, and wrapped objects are passed as their native
 * pointers through getCPtr. Most calls then check SWIGPendingException.Pending and rethrow the
 * stored exception in managed code. Native objects that come back are wrapped in new managed
 * instances, each with an ownership flag. Dispose deletes the native group only when this wrapper
 * owns it.
 */
namespace Graphic3d {
using System;
using System.Runtime.InteropServices;


/// <summary>
///   <para>Unit of graphical scene composition; stores and executes Graphic3d_Primitive and Graphic3d_Structure; helps composing graphic scenes throw the graphic driver.</para>
/// </summary>
public class Graphic3d_Group : MMgt.MMgt_TShared {
  /// <summary>
  /// Internal, so only the binding layer creates wrappers. The raw pointer and the ownership flag
  /// go to the base constructor, and Dispose later relies on swigCPtr and swigCMemOwn to decide
  /// whether to delete the native object.
  /// </summary>
  internal Graphic3d_Group(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Runs under a lock on this instance so two threads disposing at once cannot both reach the
  /// native delete. The steps run in a fixed order: clear ownership, delete, zero the handle,
  /// suppress finalization, then dispose the base. A second call finds a zero handle and skips the
  /// native part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held an object, so no native
      // call is made.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only drops its pointer here and leaves the native group alive.
        // swigCMemOwn is cleared before the delete call, so even a re-entrant path cannot delete
        // the same pointer twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Group(swigCPtr);
        }
        // After this reset, any later method call on this wrapper passes a zero handle to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native resource is already released at this point, so a finalizer would have nothing
      // left to do for this object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Marked new, so it hides the base class's static method of the same name. The result is
  /// whatever type name string the native side reports for this class.
  /// </summary>
  public static new string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_get_type_name();
  }

  /// <summary>
  /// The two Clear overloads call separate native entries, one taking the flag and one without it.
  /// Neither checks SWIGPendingException afterwards, so any pending native exception is not
  /// rethrown here.
  /// </summary>
  public virtual new void Clear(bool theUpdateStructureMgr) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Clear__SWIG_0(swigCPtr, theUpdateStructureMgr);
  }

  public virtual new void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Clear__SWIG_1(swigCPtr);
  }

  /// <summary>
  ///   <para>Remove this group from its parent Graphic3d_Structure.</para>
  /// </summary>
  public void Remove() {
    // Unlike most mutators in this class, this call is not followed by a pending-exception check.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Remove(swigCPtr);
  }

  /// <summary>
  /// Passes true as the ownership flag, so the returned wrapper owns the pointer it receives. Each
  /// call builds a new managed wrapper, even when the native aspect is the same object.
  /// </summary>
  public virtual Graphic3d_AspectLine3d LineAspect() {
    return new Graphic3d_AspectLine3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_LineAspect(swigCPtr), true);
  }

  /// <summary>
  /// C# overload resolution on the aspect's static type picks one of four native entries: line maps
  /// to _SWIG_0, fill to _SWIG_1, text to _SWIG_2 and marker to _SWIG_3. The same numbering is used
  /// by SetPrimitivesAspect below.
  /// </summary>
  public virtual void SetGroupPrimitivesAspect(Graphic3d_AspectLine3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as LineAspect: a fresh owning wrapper is built around the native fill-area aspect
  /// pointer on every call.
  /// </summary>
  public virtual Graphic3d_AspectFillArea3d FillAreaAspect() {
    return new Graphic3d_AspectFillArea3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_FillAreaAspect(swigCPtr), true);
  }

  /// <summary>
  /// Fill-area overload, forwarded to native entry _SWIG_1. A pending native exception is rethrown
  /// after the call returns.
  /// </summary>
  public virtual void SetGroupPrimitivesAspect(Graphic3d_AspectFillArea3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the native text aspect pointer on every call.
  /// </summary>
  public virtual Graphic3d_AspectText3d TextAspect() {
    return new Graphic3d_AspectText3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_TextAspect(swigCPtr), true);
  }

  public virtual void SetGroupPrimitivesAspect(Graphic3d_AspectText3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the native marker aspect pointer on every call.
  /// </summary>
  public virtual Graphic3d_AspectMarker3d MarkerAspect() {
    return new Graphic3d_AspectMarker3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_MarkerAspect(swigCPtr), true);
  }

  public virtual void SetGroupPrimitivesAspect(Graphic3d_AspectMarker3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a different native function from SetGroupPrimitivesAspect but has the same overload
  /// numbering and the same exception check.
  /// </summary>
  public virtual void SetPrimitivesAspect(Graphic3d_AspectLine3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPrimitivesAspect(Graphic3d_AspectFillArea3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPrimitivesAspect(Graphic3d_AspectText3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetPrimitivesAspect(Graphic3d_AspectMarker3d theAspect) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theAspect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its int value, so the numeric values of Graphic3d_GroupAspect have to
  /// line up with what the native function expects.
  /// </summary>
  public bool IsGroupPrimitivesAspectSet(Graphic3d_GroupAspect theAspect) {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsGroupPrimitivesAspectSet(swigCPtr, (int)theAspect);
  }

  public void GroupPrimitivesAspect(Graphic3d_AspectLine3d theAspLine, Graphic3d_AspectText3d theAspText, Graphic3d_AspectMarker3d theAspMarker, Graphic3d_AspectFillArea3d theAspFill) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_GroupPrimitivesAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspLine), Standard.Standard_Transient.getCPtr(theAspText), Standard.Standard_Transient.getCPtr(theAspMarker), Standard.Standard_Transient.getCPtr(theAspFill));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same four aspect types in the same order as GroupPrimitivesAspect, but calls a
  /// separate native function.
  /// </summary>
  public void PrimitivesAspect(Graphic3d_AspectLine3d theAspLine, Graphic3d_AspectText3d theAspText, Graphic3d_AspectMarker3d theAspMarker, Graphic3d_AspectFillArea3d theAspFill) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_PrimitivesAspect(swigCPtr, Standard.Standard_Transient.getCPtr(theAspLine), Standard.Standard_Transient.getCPtr(theAspText), Standard.Standard_Transient.getCPtr(theAspMarker), Standard.Standard_Transient.getCPtr(theAspFill));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fourteen Text overloads map one-to-one onto native entries _SWIG_0 to _SWIG_13. The first
  /// eight anchor the text at a Graphic3d_Vertex, and the last six place it with a gp_Ax2
  /// orientation. Within each family, a plain string form and a TCollection_ExtendedString form are
  /// provided. Shorter overloads call separate native entries with fewer arguments rather than
  /// filling in values here. The path and alignment enums are cast to int.
  /// </summary>
  public virtual void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_0(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload minus EvalMinMax, forwarded to _SWIG_1.
  /// </summary>
  public virtual void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_1(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only text, anchor point and height, plus EvalMinMax. No angle, path or alignment values
  /// are sent from this side.
  /// </summary>
  public void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_2(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest string form: text, anchor point and height, forwarded to _SWIG_3.
  /// </summary>
  public void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_3(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The extended-string family passes its text through TCollection_ExtendedString.getCPtr instead
  /// of marshalling a C# string. Otherwise its four overloads mirror the string ones, using entries
  /// _SWIG_4 to _SWIG_7.
  /// </summary>
  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_4(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_5(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Extended-string counterpart of the height-plus-EvalMinMax overload, forwarded to _SWIG_6.
  /// </summary>
  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_6(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_7(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The gp_Ax2 family passes the orientation's native pointer. theHasOwnAnchor exists only in the
  /// two nine-argument forms (_SWIG_8 and _SWIG_11).
  /// </summary>
  public virtual void Text(string theTextUtf, gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax, bool theHasOwnAnchor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_8(swigCPtr, theTextUtf, gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax, theHasOwnAnchor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops theHasOwnAnchor and forwards to _SWIG_9. The next overload also drops theToEvalMinMax
  /// and uses _SWIG_10.
  /// </summary>
  public virtual void Text(string theTextUtf, gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_9(swigCPtr, theTextUtf, gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(string theTextUtf, gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_10(swigCPtr, theTextUtf, gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Extended-string version of the orientation-based text call. This overload and the two after it
  /// use entries _SWIG_11 to _SWIG_13.
  /// </summary>
  public virtual void Text(TCollection.TCollection_ExtendedString theText, gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax, bool theHasOwnAnchor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_11(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theText), gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax, theHasOwnAnchor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(TCollection.TCollection_ExtendedString theText, gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA, bool theToEvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_12(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theText), gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA, theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Text(TCollection.TCollection_ExtendedString theText, gp.gp_Ax2 theOrientation, double theHeight, double theAngle, Graphic3d_TextPath theTp, Graphic3d_HorizontalTextAlignment theHTA, Graphic3d_VerticalTextAlignment theVTA) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_13(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theText), gp.gp_Ax2.getCPtr(theOrientation), theHeight, theAngle, (int)theTp, (int)theHTA, (int)theVTA);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index, attribute and bound buffers arrive as opaque SWIG pointer wrappers, whose own
  /// getCPtr methods unwrap them. Only the enum and the boolean are converted in managed code.
  /// </summary>
  public virtual void AddPrimitiveArray(Graphic3d_TypeOfPrimitiveArray theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer theIndices, SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer theAttribs, SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer theBounds, bool theToEvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_0(swigCPtr, (int)theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer.getCPtr(theIndices), SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer.getCPtr(theAttribs), SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer.getCPtr(theBounds), theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above without theToEvalMinMax, forwarded to _SWIG_1.
  /// </summary>
  public virtual void AddPrimitiveArray(Graphic3d_TypeOfPrimitiveArray theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer theIndices, SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer theAttribs, SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer theBounds) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_1(swigCPtr, (int)theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer.getCPtr(theIndices), SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer.getCPtr(theAttribs), SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer.getCPtr(theBounds));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///    Adds Graphic3d_ArrayOfPrimitives to current Graphic3d_Group.
  /// </summary>
  public void AddPrimitiveArray(Graphic3d_ArrayOfPrimitives thePrim, bool theToEvalMinMax) {
    // The primitive array is unwrapped through Standard_Transient.getCPtr, so any
    // Standard_Transient-derived wrapper pointer is passed as-is.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(thePrim), theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///    Adds Graphic3d_ArrayOfPrimitives to current Graphic3d_Group.
  /// </summary>
  public void AddPrimitiveArray(Graphic3d_ArrayOfPrimitives thePrim) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(thePrim));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vertex is passed as its native pointer through its wrapper's getCPtr. The overload without
  /// theToEvalMinMax calls a separate native entry.
  /// </summary>
  public void Marker(SWIG.SWIGTYPE_p_Graphic3d_Vertex thePoint, bool theToEvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Marker__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(thePoint), theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Marker(SWIG.SWIGTYPE_p_Graphic3d_Vertex thePoint) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Marker__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(thePoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike SetFlippingOptions below.
  /// </summary>
  public virtual void SetStencilTestOptions(bool theIsEnabled) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetStencilTestOptions(swigCPtr, theIsEnabled);
  }

  /// <summary>
  /// The reference plane is passed as a native gp_Ax2 pointer along with the flag. A pending native
  /// exception is rethrown after the call.
  /// </summary>
  public virtual void SetFlippingOptions(bool theIsEnabled, gp.gp_Ax2 theRefPlane) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetFlippingOptions(swigCPtr, theIsEnabled, gp.gp_Ax2.getCPtr(theRefPlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///    Return TRUE if group has triangle primitives or text.
  /// </summary>
  public bool ContainsFacet() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_ContainsFacet(swigCPtr);
  }

  /// <summary>
  ///   <para>Returns True if the group has been removed.</para>
  /// </summary>
  public bool IsDeleted() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsDeleted(swigCPtr);
  }

  /// <summary>
  ///   <para>Returns True if the group is empty.</para>
  /// </summary>
  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsEmpty(swigCPtr);
  }

  /// <summary>
  /// The six doubles are passed by reference, so native code can write results straight into the
  /// caller's variables. C# requires each variable to be assigned before the call, for example all
  /// six set to 0.0. The pending-exception check runs only after native code returns.
  /// </summary>
  public void MinMaxValues(ref double theXMin, ref double theYMin, ref double theZMin, ref double theXMax, ref double theYMax, ref double theZMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_MinMaxValues(swigCPtr, ref theXMin, ref theYMin, ref theZMin, ref theXMax, ref theYMax, ref theZMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///    Sets estimated minimum and maximum bounding box coordinates occupied by group in 3D
  ///    space. These values are calculated automatically, when adding the primitives to
  ///    the group, but the estimated coordinates can be overridden by the specified values
  ///    (including infinite coordinates).
  /// </summary>
  public void SetMinMaxValues(double theXMin, double theYMin, double theZMin, double theXMax, double theYMax, double theZMax) {
    // The six values are passed by value in min-then-max order (x, y, z), with no
    // pending-exception check afterwards.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetMinMaxValues(swigCPtr, theXMin, theYMin, theZMin, theXMax, theYMax, theZMax);
  }

  public SWIG.SWIGTYPE_p_Graphic3d_BndBox4f BoundingBox() {
    // Unlike the aspect getters, the wrapper is built with ownership false, so disposing it never
    // deletes the native box it points to.
    return new SWIG.SWIGTYPE_p_Graphic3d_BndBox4f(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_BoundingBox(swigCPtr), false);
  }

  public SWIG.SWIGTYPE_p_Graphic3d_BndBox4f ChangeBoundingBox() {
    // Separate native entry from BoundingBox, but it returns the same non-owning opaque wrapper
    // type.
    return new SWIG.SWIGTYPE_p_Graphic3d_BndBox4f(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_ChangeBoundingBox(swigCPtr), false);
  }

  /// <summary>
  ///   <para>Returns parent structure.</para>
  /// </summary>
  public Graphic3d_Structure Structure() {
    // Wraps the returned structure pointer with ownership true, building a new managed wrapper on
    // each call.
    return new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Structure(swigCPtr), true);
  }

  /// <summary>
  ///    Marks primitive set as autoclosed for polygonal and triangle primitives. If auto-closing of
  ///    primitive set is enabled, the graphical driver will support generation of the closing
  ///    segment (last-to-first vertices) which may not exist in primitive array (when
  ///    Graphic3d_TypeOfPrimitiveArray_UNDEFINED type was used for primitive arrays
  ///    creation). Line rendering of the triangles and polygons will change accordingly to
  ///    such option. Front faceness is calculated with regard of the autoclosing state, otherwise
  ///    it may give inconsistent lighting in wireframe rendering. Filling will be performed
  ///    correctly.
  /// </summary>
  public void SetClosed(bool theIsClosed) {
    // Forwarded with no pending-exception check. IsClosed below reads the flag back through its
    // own native entry.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetClosed(swigCPtr, theIsClosed);
  }

  /// <summary>
  ///    Checks if the group is to be automatically closed (see SetClosed)
  /// </summary>
  public bool IsClosed() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsClosed(swigCPtr);
  }

  /// <summary>
  /// Hides the base DownCast. It passes T's native pointer to the native downcast and wraps the
  /// result as an owning Graphic3d_Group. The pending-exception check runs after the wrapper is
  /// constructed and before it is returned.
  /// </summary>
  public new static Graphic3d_Group DownCast(Standard.Standard_Transient T) {
    Graphic3d_Group ret = new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
