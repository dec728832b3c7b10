/*
 * Wraps a native builder object that is created for one label and then fed shape changes through
 * instance calls. The constructor passes the label handle to native code and takes ownership of
 * the new object. Each of Generated, Delete, Modify and Select passes this object's handle plus
 * the shape handles, then rethrows any queued native error. NamedShape hands back the built result
 * as a separate owning wrapper. Disposal follows the same lock-guarded, delete-once pattern as the
 * other wrappers.
 */
namespace TNaming {

/*derived from Dispose pattern: https://msdn.microsoft.com/en-us/library/system.idisposable(v=vs.110).aspx*/

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TNaming_Builder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TNaming_Builder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal TNaming_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only when this wrapper does not own its native memory, so the owner stays
    // alive as long as this wrapper does.
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(TNaming_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TNaming_Builder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed; nothing is deleted and only finalization is
      // suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TNaming_Builder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is built and its owning handle stored by the chained constructor before this
  /// check, so if the check throws, the object is never returned but its finalizer still deletes
  /// the native builder.
  /// </summary>
  public TNaming_Builder(SWIG.SWIGTYPE_p_TDF_Label aLabel) : this(OCCwrapCSharpPINVOKE.new_TNaming_Builder(SWIG.SWIGTYPE_p_TDF_Label.getCPtr(aLabel)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Generated(global::TopoDS.TopoDS_Shape newShape) {
          // Instance calls pass swigCPtr directly; after Dispose that is a zero handle, so the
          // native side receives a null object pointer.
          OCCwrapCSharpPINVOKE.TNaming_Builder_Generated__SWIG_0(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(newShape));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  /// <summary>
  /// Arguments reach native code in the order oldShape, newShape; the one-argument overload above
  /// uses a separate native entry point with only the new shape.
  /// </summary>
  public void Generated(global::TopoDS.TopoDS_Shape oldShape, global::TopoDS.TopoDS_Shape newShape) {
          OCCwrapCSharpPINVOKE.TNaming_Builder_Generated__SWIG_1(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(oldShape), global::TopoDS.TopoDS_Shape.getCPtr(newShape));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public void Delete(global::TopoDS.TopoDS_Shape oldShape) {
          OCCwrapCSharpPINVOKE.TNaming_Builder_Delete(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(oldShape));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public void Modify(global::TopoDS.TopoDS_Shape oldShape, global::TopoDS.TopoDS_Shape newShape) {
          OCCwrapCSharpPINVOKE.TNaming_Builder_Modify(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(oldShape), global::TopoDS.TopoDS_Shape.getCPtr(newShape));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public void Select(global::TopoDS.TopoDS_Shape aShape, global::TopoDS.TopoDS_Shape inShape) {
          OCCwrapCSharpPINVOKE.TNaming_Builder_Select(swigCPtr, global::TopoDS.TopoDS_Shape.getCPtr(aShape), global::TopoDS.TopoDS_Shape.getCPtr(inShape));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

  public global::TNaming.TNaming_NamedShape NamedShape() {
    // No pending-exception check follows this call, unlike the other methods; the returned wrapper
    // owns its native reference and is released when the caller disposes it.
    global::TNaming.TNaming_NamedShape ret = new global::TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TNaming_Builder_NamedShape(swigCPtr), true);
    return ret;
  }
}

}
