/*
 * Wraps a native draft-angle modifier built on the shape-modification base class. A shape is
 * supplied through the constructor or Init. Faces are then added, each with a direction, an angle
 * and a neutral plane, and Build applies the change. Results are read through the overridden
 * Generated, Modified and ModifiedShape, and through Status, ProblematicShape and the face lists.
 * The wrapper keeps its own pointer to the derived object, while the base receives an upcast
 * pointer to the same object, and both share one ownership flag.
 */
namespace BRepOffsetAPI {
using System;

public class BRepOffsetAPI_DraftAngle : BRepBuilderAPI.BRepBuilderAPI_ModifyShape {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted to its own type, so base-class native calls act on the
  /// base part of this object. swigCPtr keeps the unconverted pointer for the draft-specific calls.
  /// </summary>
  internal BRepOffsetAPI_DraftAngle(IntPtr cPtr , bool cMemoryOwn ) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr );
	}

  internal BRepOffsetAPI_DraftAngle(IntPtr cPtr , bool cMemoryOwn , object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr );
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(BRepOffsetAPI_DraftAngle obj) {
	if (obj!=null) {
	  return obj.swigCPtr;
	} else {
	  return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
	}
  }

  ~BRepOffsetAPI_DraftAngle() {
    Dispose();
  }

  /// <summary>
  /// The derived delete runs first and clears the inherited ownership flag, so the shared flag
  /// already reads false by the time base.Dispose runs inside the same lock.
  /// </summary>
  public override void Dispose() {
	lock(this) {
	  if(swigCPtr.Handle != System.IntPtr.Zero) {
	    if (swigCMemOwn) {
		  swigCMemOwn = false;
		  SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_DraftAngle(swigCPtr);
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
	  }
	  GC.SuppressFinalize(this);
	  base.Dispose();
    }
  }

  public BRepOffsetAPI_DraftAngle() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_DraftAngle__SWIG_0(), true) {
  }

  public BRepOffsetAPI_DraftAngle(TopoDS.TopoDS_Shape S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_DraftAngle__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Clear(swigCPtr);
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag is passed through unchanged; the four-argument overload leaves it out and calls a
  /// separate native variant.
  /// </summary>
  public void Add(TopoDS.TopoDS_Face F, gp.gp_Dir Direction, double Angle, gp.gp_Pln NeutralPlane, bool Flag) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), gp.gp_Dir.getCPtr(Direction), Angle, gp.gp_Pln.getCPtr(NeutralPlane), Flag);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TopoDS.TopoDS_Face F, gp.gp_Dir Direction, double Angle, gp.gp_Pln NeutralPlane) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), gp.gp_Dir.getCPtr(Direction), Angle, gp.gp_Pln.getCPtr(NeutralPlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AddDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_AddDone(swigCPtr);
    return ret;
  }

  public void Remove(TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Remove(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape ProblematicShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ProblematicShape(swigCPtr), true);
    return ret;
  }

  public Draft.Draft_ErrorStatus Status() {
    Draft.Draft_ErrorStatus ret = (Draft.Draft_ErrorStatus)SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Status(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape ConnectedFaces(TopoDS.TopoDS_Face F) {
    // The list wrappers returned here and by ModifiedFaces, Generated and Modified are non-owning
    // and hold no parent, so they depend on this modifier staying alive and undisposed.
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ConnectedFaces(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_TopTools_ListOfShape ModifiedFaces() {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ModifiedFaces(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overriding the base Build means a call through a base-class reference still reaches the
  /// draft-specific native routine. As with CorrectWires, no pending-exception check follows it.
  /// </summary>
  public override void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Build(swigCPtr);
  }

  public void CorrectWires() {
    SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_CorrectWires(swigCPtr);
  }

  public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIG.SWIGTYPE_p_TopTools_ListOfShape Modified(TopoDS.TopoDS_Shape S) {
    SWIG.SWIGTYPE_p_TopTools_ListOfShape ret = new SWIG.SWIGTYPE_p_TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_Modified(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TopoDS.TopoDS_Shape ModifiedShape(TopoDS.TopoDS_Shape S) {
    // Unlike the list getters, the shape result is wrapped as owning its pointer.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_DraftAngle_ModifiedShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
