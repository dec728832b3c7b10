/*
 * Gives C# access to a native shape-fixing object and to static operations on TopoDS shapes. Each
 * static method converts its wrapper arguments to native handles with getCPtr and makes one
 * OCCwrapCSharpPINVOKE call. It then checks SWIGPendingException, so a native error surfaces as a
 * managed exception before any result is returned. The only instance state is the native pointer
 * and an ownership flag. Dispose and the finalizer use these two fields so that delete_ShapeFix
 * runs at most once for each wrapper.
 */
namespace ShapeFix {
using System;
using System.Runtime.InteropServices;

public class ShapeFix : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable while
  /// a native call is using the pointer. A zero handle marks a wrapper that is disposed or empty.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must call delete_ShapeFix for its pointer. Wrappers built over a
  /// pointer they do not own leave it false.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal ShapeFix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ShapeFix(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps Parent. Holding that reference stops the garbage collector
    // from collecting the parent while this wrapper still uses its pointer.
    if (!cMemoryOwn) { swigParent = Parent; }
  }

  internal static HandleRef getCPtr(ShapeFix obj) {
    // A null wrapper becomes a zero pointer, so a null argument reaches the native call as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeFix() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls, including the one the finalizer makes.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot delete the
          // same pointer twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix(swigCPtr);
          }
          // The handle is reset even when this wrapper is not the owner, so later calls skip this
          // block and getCPtr returns a zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static bool SameParameter(TopoDS.TopoDS_Shape shape, bool enforce, double preci, Message.Message_ProgressIndicator theProgress, ShapeExtend.ShapeExtend_BasicMsgRegistrator theMsgReg) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(shape), enforce, preci, Standard.Standard_Transient.getCPtr(theProgress), Standard.Standard_Transient.getCPtr(theMsgReg));
    // A native error is held as pending instead of being thrown across the boundary. It is
    // rethrown here, and ret is then discarded.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point (__SWIG_1 to __SWIG_3) with the
  /// trailing arguments left off. No defaults are filled in on the C# side.
  /// </summary>
  public static bool SameParameter(TopoDS.TopoDS_Shape shape, bool enforce, double preci, Message.Message_ProgressIndicator theProgress) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(shape), enforce, preci, Standard.Standard_Transient.getCPtr(theProgress));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SameParameter(TopoDS.TopoDS_Shape shape, bool enforce, double preci) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(shape), enforce, preci);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SameParameter(TopoDS.TopoDS_Shape shape, bool enforce) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(shape), enforce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void EncodeRegularity(TopoDS.TopoDS_Shape shape, double tolang) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EncodeRegularity__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(shape), tolang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void EncodeRegularity(TopoDS.TopoDS_Shape shape) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EncodeRegularity__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(shape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// shape is taken by ref, but only its handle is passed and it is not reassigned here. The
  /// returned wrapper is built with ownership true, so it takes charge of the new native shape.
  /// </summary>
  public static TopoDS.TopoDS_Shape RemoveSmallEdges(ref TopoDS.TopoDS_Shape shape, double Tolerance, ShapeBuild.ShapeBuild_ReShape context) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeFix_RemoveSmallEdges(TopoDS.TopoDS_Shape.getCPtr(shape), Tolerance, Standard.Standard_Transient.getCPtr(context)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool FixVertexPosition(ref TopoDS.TopoDS_Shape theshape, double theTolerance, ShapeBuild.ShapeBuild_ReShape thecontext) {
    bool ret =SWIG.OCCwrapCSharpPINVOKE.ShapeFix_FixVertexPosition(TopoDS.TopoDS_Shape.getCPtr(theshape), theTolerance, Standard.Standard_Transient.getCPtr(thecontext));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with RemoveSmallEdges, theshape is passed as a handle and is not reassigned.
  /// </summary>
  public static double LeastEdgeSize(ref TopoDS.TopoDS_Shape theshape) {
    double ret =SWIG.OCCwrapCSharpPINVOKE.ShapeFix_LeastEdgeSize(TopoDS.TopoDS_Shape.getCPtr(theshape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the native object and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public ShapeFix() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix(), true) {
  }

}

}
