/*
 * Wraps a native free-boundary analyser for a shape. Constructors hand a shape to native code,
 * together with an optional tolerance and flags. GetClosedWires and GetOpenWires then read back
 * the closed and open wires as compounds. Static helpers work directly on sequences of edges or
 * wires and on compounds, and need no instance. This class manages its own native handle,
 * ownership flag and optional parent reference, and it frees the native object through Dispose or
 * its finalizer. Every constructor that takes a shape, and every static helper, checks the
 * pending-exception slot after the native call and rethrows.
 */
namespace ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable directly, so all handle bookkeeping lives in the members below.
/// </summary>
public class ShapeAnalysis_FreeBounds : IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the native pointer, so the wrapper is not collected while a
  /// native call that received the handle is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to an owning object only for borrowed pointers, which keeps that owner
  /// reachable while this wrapper uses memory it holds.
  /// </summary>
  protected object swigParent;
  internal ShapeAnalysis_FreeBounds(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal ShapeAnalysis_FreeBounds(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (cMemoryOwn == false)
    swigParent = Parent;
  }

  /// <summary>
  /// Lets native calls accept a null wrapper by mapping it to a zero handle instead of
  /// dereferencing it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeAnalysis_FreeBounds obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer funnels into Dispose, which deletes the native object only if this wrapper still
  /// owns it.
  /// </summary>
  ~ShapeAnalysis_FreeBounds() {
    Dispose();
  }

  /// <summary>
  /// For example, after a first call deletes the object and zeroes the handle, a second call finds
  /// IntPtr.Zero and only suppresses finalization again; the lock serializes concurrent calls.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so no later path can delete the same native
          // object twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_FreeBounds(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed; any later native call through it passes a
        // null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owning wrapper around an empty native analyser; no pending-exception check follows
  /// this constructor.
  /// </summary>
  public ShapeAnalysis_FreeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_0(), true) {
  }

  /// <summary>
  /// The tolerance overloads (this one and the next two) drop trailing flags from right to left,
  /// and each calls its own native constructor, so omitted flags take whatever values the native
  /// side applies.
  /// </summary>
  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape, double toler, bool splitclosed, bool splitopen) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(shape), toler, splitclosed, splitopen), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape, double toler, bool splitclosed) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(shape), toler, splitclosed), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape, double toler) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(shape), toler), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads without a tolerance take a checkinternaledges flag instead and likewise drop
  /// trailing flags, down to the shape alone.
  /// </summary>
  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape, bool splitclosed, bool splitopen, bool checkinternaledges) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed, splitopen, checkinternaledges), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape, bool splitclosed, bool splitopen) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed, splitopen), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape, bool splitclosed) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(shape), splitclosed), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBounds(TopoDS.TopoDS_Shape shape) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_FreeBounds__SWIG_7(TopoDS.TopoDS_Shape.getCPtr(shape)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning compound wrapper around the pointer that the native analyser
  /// returns.
  /// </summary>
  public TopoDS.TopoDS_Compound GetClosedWires() {
    return new TopoDS.TopoDS_Compound(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_GetClosedWires(swigCPtr), true);
  }

  public TopoDS.TopoDS_Compound GetOpenWires() {
    return new TopoDS.TopoDS_Compound(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_GetOpenWires(swigCPtr), true);
  }

  /// <summary>
  /// All four arguments go to native code as they are, and the method returns nothing; any result
  /// is visible only through the native sequences behind the handles.
  /// </summary>
  public static void ConnectEdgesToWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape edges, double toler, bool shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape wires) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_ConnectEdgesToWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(edges), toler, shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(wires));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern for wires: iwires and owires pass as opaque sequence handles, and
  /// results can be observed only through them.
  /// </summary>
  public static void ConnectWiresToWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape iwires, double toler, bool shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape owires) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_ConnectWiresToWires__SWIG_0(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(iwires), toler, shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(owires));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a vertices map handle to the native call; the two overloads reach distinct native entry
  /// points.
  /// </summary>
  public static void ConnectWiresToWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape iwires, double toler, bool shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape owires, SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape vertices) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_ConnectWiresToWires__SWIG_1(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(iwires), toler, shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(owires), SWIG.SWIGTYPE_p_TopTools_DataMapOfShapeShape.getCPtr(vertices));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes one input sequence plus two further sequence handles, closed and open; as with the
  /// other helpers, no managed value is returned.
  /// </summary>
  public static void SplitWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape wires, double toler, bool shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape closed, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape open) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_SplitWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(wires), toler, shared, SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(closed), SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(open));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Although closed and open are ref parameters, only their native handles are passed and the
  /// variables are never reassigned. The caller therefore keeps the same wrapper objects, and any
  /// change appears in the native compounds behind them.
  /// </summary>
  public static void DispatchWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape wires, ref TopoDS.TopoDS_Compound closed, ref TopoDS.TopoDS_Compound open) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBounds_DispatchWires(SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape.getCPtr(wires), TopoDS.TopoDS_Compound.getCPtr(closed), TopoDS.TopoDS_Compound.getCPtr(open));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
