/*
 * Exposes native topology-exploration helpers as static methods on a disposable wrapper class.
 * Each method converts shapes, maps and enum values into raw handles and ints, calls the matching
 * P/Invoke entry point, and rethrows any exception queued by native code. Collection results are
 * written into caller-supplied map objects, and single vertices come back as new owning wrappers.
 * The ref-parameter methods fill existing vertex wrappers in place. The instance part carries only
 * the native pointer, ownership flag and optional parent, released by Dispose or the finalizer.
 */
namespace TopExp {

/*derived from Dispose pattern: https://msdn.microsoft.com/en-us/library/system.idisposable(v=vs.110).aspx*/

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TopExp : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the wrapper cannot be collected while a
  /// native call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopExp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal TopExp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for non-owning wrappers, so the object that owns the native memory
    // outlives this view of it.
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null becomes a zero handle, passed on to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(TopExp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopExp() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls so only one can see a live handle and run the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopExp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// M is passed by handle and filled by native code; the caller creates and owns it. T crosses the
  /// boundary as its int value.
  /// </summary>
  public static void MapShapes(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum T, SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape M) {
          OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_0(global::TopoDS.TopoDS_Shape.getCPtr(S), (int)T, SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape.getCPtr(M));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// The overload without a shape type uses its own native entry point.
  /// </summary>
  public static void MapShapes(global::TopoDS.TopoDS_Shape S, SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape M) {
          OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), SWIG.SWIGTYPE_p_TopTools_IndexedMapOfShape.getCPtr(M));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// Both shape-type enums are cast to int and passed in TS, TA order; the result goes into the
  /// caller's indexed data map M.
  /// </summary>
  public static void MapShapesAndAncestors(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum TS, global::TopAbs.TopAbs_ShapeEnum TA, SWIG.SWIGTYPE_p_TopTools_IndexedDataMapOfShapeListOfShape M) {
          OCCwrapCSharpPINVOKE.TopExp_MapShapesAndAncestors(global::TopoDS.TopoDS_Shape.getCPtr(S), (int)TS, (int)TA, SWIG.SWIGTYPE_p_TopTools_IndexedDataMapOfShapeListOfShape.getCPtr(M));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// CumOri is forwarded unchanged; the returned vertex wrapper owns its native object and is
  /// released on Dispose.
  /// </summary>
  public static global::TopoDS.TopoDS_Vertex FirstVertex(global::TopoDS.TopoDS_Edge E, bool CumOri) {
          global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.TopExp_FirstVertex__SWIG_0(global::TopoDS.TopoDS_Edge.getCPtr(E), CumOri), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  /// <summary>
  /// Separate native entry point with no CumOri argument.
  /// </summary>
  public static global::TopoDS.TopoDS_Vertex FirstVertex(global::TopoDS.TopoDS_Edge E) {
          global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.TopExp_FirstVertex__SWIG_1(global::TopoDS.TopoDS_Edge.getCPtr(E)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  public static global::TopoDS.TopoDS_Vertex LastVertex(global::TopoDS.TopoDS_Edge E, bool CumOri) {
          global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.TopExp_LastVertex__SWIG_0(global::TopoDS.TopoDS_Edge.getCPtr(E), CumOri), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  public static global::TopoDS.TopoDS_Vertex LastVertex(global::TopoDS.TopoDS_Edge E) {
          global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.TopExp_LastVertex__SWIG_1(global::TopoDS.TopoDS_Edge.getCPtr(E)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  /// <summary>
  /// Vfirst and Vlast are ref but never reassigned; output goes into the native objects those
  /// wrappers already hold, so both must be existing instances to receive the vertices.
  /// </summary>
  public static void Vertices(global::TopoDS.TopoDS_Edge E, ref global::TopoDS.TopoDS_Vertex Vfirst, ref global::TopoDS.TopoDS_Vertex Vlast, bool CumOri) {
          OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_0(global::TopoDS.TopoDS_Edge.getCPtr(E), global::TopoDS.TopoDS_Vertex.getCPtr(Vfirst), global::TopoDS.TopoDS_Vertex.getCPtr(Vlast), CumOri);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static void Vertices(global::TopoDS.TopoDS_Edge E, ref global::TopoDS.TopoDS_Vertex Vfirst, ref global::TopoDS.TopoDS_Vertex Vlast) {
          OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_1(global::TopoDS.TopoDS_Edge.getCPtr(E), global::TopoDS.TopoDS_Vertex.getCPtr(Vfirst), global::TopoDS.TopoDS_Vertex.getCPtr(Vlast));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// The wire overload has no CumOri argument and fills the same two vertex wrappers in place.
  /// </summary>
  public static void Vertices(global::TopoDS.TopoDS_Wire W, ref global::TopoDS.TopoDS_Vertex Vfirst, ref global::TopoDS.TopoDS_Vertex Vlast) {
          OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_2(global::TopoDS.TopoDS_Wire.getCPtr(W), global::TopoDS.TopoDS_Vertex.getCPtr(Vfirst), global::TopoDS.TopoDS_Vertex.getCPtr(Vlast));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public static bool CommonVertex(global::TopoDS.TopoDS_Edge E1, global::TopoDS.TopoDS_Edge E2, ref global::TopoDS.TopoDS_Vertex V)
{
    // V is filled in place like Vertices; the bool comes straight from native code and is returned
    // after the pending check.
    bool ret = OCCwrapCSharpPINVOKE.TopExp_CommonVertex(global::TopoDS.TopoDS_Edge.getCPtr(E1), global::TopoDS.TopoDS_Edge.getCPtr(E2), global::TopoDS.TopoDS_Vertex.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning default constructor; the native instance is deleted on Dispose.
  /// </summary>
  public TopExp() : this(OCCwrapCSharpPINVOKE.new_TopExp(), true) {
  }

}

}
