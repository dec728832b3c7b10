/*
 * Wraps a native IGES writer. It can be built empty, with a unit name and mode, or around an
 * existing IGES model. Shapes, geometry or entities are then added, and the result is written to a
 * stream or a file. The shown code checks no order between adding content, ComputeModel and Write;
 * each call is forwarded as is. The wrapper owns one native pointer and frees it on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESControl {

public class IGESControl_Writer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native writer. It is cleared before deletion so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own the native object. It keeps the parent reachable, so
  /// the collector cannot reclaim the parent while this wrapper is still in use.
  /// </summary>
  protected object swigParent;
  internal IGESControl_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal IGESControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(IGESControl_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGESControl_Writer() {
    Dispose();
  }

  /// <summary>
  /// Locks the instance, deletes the native writer only if it is owned, then zeroes the handle. A
  /// repeat call finds a zero handle and goes straight to suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESControl_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IGESControl_Writer() : this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_0(), true) {
  }

  public IGESControl_Writer(string unit, int modecr) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_1(unit, modecr), true) {
  }

  public IGESControl_Writer(string unit) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_2(unit), true) {
  }

  /// <summary>
  /// The model's pointer and modecr are handed to the native constructor, and a native error raised
  /// there is rethrown here as a managed exception.
  /// </summary>
  public IGESControl_Writer(IGESData.IGESData_IGESModel model, int modecr) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_3(Standard.Standard_Transient.getCPtr(model), modecr), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IGESControl_Writer(IGESData.IGESData_IGESModel model) : this(OCCwrapCSharpPINVOKE.new_IGESControl_Writer__SWIG_4(Standard.Standard_Transient.getCPtr(model)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so each returned object is disposed on its own.
  /// </summary>
  public IGESData.IGESData_IGESModel Model() {
    IGESData.IGESData_IGESModel ret = new IGESData.IGESData_IGESModel(OCCwrapCSharpPINVOKE.IGESControl_Writer_Model(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag, and rethrows a pending native error instead of returning.
  /// </summary>
  public bool AddShape(TopoDS.TopoDS_Shape sh) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddGeom(Standard.Standard_Transient geom) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddGeom(swigCPtr, Standard.Standard_Transient.getCPtr(geom));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddEntity(IGESData.IGESData_IGESEntity ent) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_AddEntity(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the request to the native writer with no result and no error check.
  /// </summary>
  public void ComputeModel() {
    OCCwrapCSharpPINVOKE.IGESControl_Writer_ComputeModel(swigCPtr);
  }

  /// <summary>
  /// The stream comes from its SWIG type wrapper's handle, fnes is passed through unchanged, and
  /// the result is the native success flag.
  /// </summary>
  public bool Write(SWIG.SWIGTYPE_p_Standard_OStream S, bool fnes) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), fnes);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Write(SWIG.SWIGTYPE_p_Standard_OStream S) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to the named file and returns the native success flag.
  /// </summary>
  public bool Write(string file, bool fnes) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_2(swigCPtr, file, fnes);
    return ret;
  }

  public bool Write(string file) {
    bool ret = OCCwrapCSharpPINVOKE.IGESControl_Writer_Write__SWIG_3(swigCPtr, file);
    return ret;
  }

}

}
