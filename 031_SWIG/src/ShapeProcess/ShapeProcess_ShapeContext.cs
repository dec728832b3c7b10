/*
 * Extends the processing context with a shape being processed, its result, a replacement map,
 * collected messages and a detail level. Constructors take a file and an optional seq argument,
 * and some also take an initial shape. RecordModification has three overload pairs, one each for a
 * shape map, a ReShape and a Modifier, and each pair is offered with or without a message
 * registrator. Enum arguments cross the boundary as ints.
 */
namespace ShapeProcess {
using System;
using System.Runtime.InteropServices;

public class ShapeProcess_ShapeContext : ShapeProcess_Context {
  internal ShapeProcess_ShapeContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through this class's own delete entry point. The flag and handle are cleared before
  /// base.Dispose is called.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeProcess_ShapeContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The constructors that take no shape do no pending-exception check.
  /// </summary>
  public ShapeProcess_ShapeContext(string file, string seq) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_0(file, seq), true) {
  }

  public ShapeProcess_ShapeContext(string file) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_1(file), true) {
  }

  public ShapeProcess_ShapeContext(TopoDS.TopoDS_Shape S, string file, string seq) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), file, seq), true) {
     // This check runs only after this(...) has finished, so a native error throws when the
     // wrapper already owns the pointer.
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeProcess_ShapeContext(TopoDS.TopoDS_Shape S, string file) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_ShapeContext__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(S), file), true) {
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    // S is passed as a handle. A pending native error is rethrown after the call.
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape Shape() {
    // Shape and Result call separate native getters, and each returns a new owning wrapper.
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Shape(swigCPtr), true);
  }

  public TopoDS.TopoDS_Shape Result() {
    return new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Result(swigCPtr), true);
  }

  public SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape Map() {
    // Unlike the other getters, this one wraps the map with ownership false, so the returned
    // object does not take charge of the native map.
    return new SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Map(swigCPtr), false);
  }

  public ShapeExtend.ShapeExtend_MsgRegistrator Messages() {
    // Each call creates a new owning registrator wrapper.
    return new ShapeExtend.ShapeExtend_MsgRegistrator(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_Messages(swigCPtr), true);
  }

  public void SetDetalisation(TopAbs.TopAbs_ShapeEnum level) {
    // The enum is sent as its int value, and GetDetalisation casts the returned int back to
    // TopAbs_ShapeEnum.
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_SetDetalisation(swigCPtr, (int)level);
  }

  public TopAbs.TopAbs_ShapeEnum GetDetalisation() {
    return (TopAbs.TopAbs_ShapeEnum)SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_GetDetalisation(swigCPtr);
  }

  public void SetResult(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_SetResult(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecordModification(SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape repl, ShapeExtend.ShapeExtend_MsgRegistrator msg) {
    // Each overload checks for a pending native error after the call. The overloads without msg
    // call separate entry points and do not pass a null handle in its place.
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(repl), Standard.Standard_Transient.getCPtr(msg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecordModification(SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape repl) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(repl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecordModification(ShapeBuild.ShapeBuild_ReShape repl, ShapeExtend.ShapeExtend_MsgRegistrator msg) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(repl), Standard.Standard_Transient.getCPtr(msg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecordModification(ShapeBuild.ShapeBuild_ReShape repl) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(repl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Modifier overloads also take the shape sh. repl is converted with BRepTools_Modifier's own
  /// getCPtr, not the Standard_Transient helper.
  /// </summary>
  public void RecordModification(TopoDS.TopoDS_Shape sh, BRepTools.BRepTools_Modifier repl, ShapeExtend.ShapeExtend_MsgRegistrator msg) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_4(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh), BRepTools.BRepTools_Modifier.getCPtr(repl), Standard.Standard_Transient.getCPtr(msg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecordModification(TopoDS.TopoDS_Shape sh, BRepTools.BRepTools_Modifier repl) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_RecordModification__SWIG_5(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh), BRepTools.BRepTools_Modifier.getCPtr(repl));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMessage(TopoDS.TopoDS_Shape S, Message.Message_Msg msg, Message.Message_Gravity gravity) {
    // gravity crosses as an int. The two-argument overload omits it by using a separate entry
    // point.
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_AddMessage__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Message.Message_Msg.getCPtr(msg), (int)gravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMessage(TopoDS.TopoDS_Shape S, Message.Message_Msg msg) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_AddMessage__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Message.Message_Msg.getCPtr(msg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetContinuity(string param, ref GeomAbs.GeomAbs_Shape val) {
    // val is marshalled by ref as the enum itself. There is no pending-exception check.
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_GetContinuity(swigCPtr, param, ref val);
  }

  public GeomAbs.GeomAbs_Shape ContinuityVal(string param, GeomAbs.GeomAbs_Shape def) {
    // def is sent as an int, and the returned int is cast back to GeomAbs_Shape.
    return (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_ContinuityVal(swigCPtr, param, (int)def);
  }

  public void PrintStatistics() {
    // Makes a single native call with no arguments, no result and no exception check.
    SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_PrintStatistics(swigCPtr);
  }

  public static string get_type_name() {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_get_type_name();
  }

  public static ShapeProcess_ShapeContext DownCast(Standard.Standard_Transient T) {
    // The pointer is wrapped with ownership true, whatever native object it points to.
    ShapeProcess_ShapeContext ret = new ShapeProcess_ShapeContext(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_ShapeContext_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
