/*
 * Wraps a native command object and exposes status queries that read flags straight from it by
 * pointer. The pointer, ownership flag and optional parent are protected, so derived wrappers can
 * use them. Dispose deletes the native object only while it is owned.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using BRepAlgoAPI;
namespace BRepBuilderAPI {
// generated from callers
public class BRepBuilderAPI_Command : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal BRepBuilderAPI_Command(IntPtr cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); }
  internal BRepBuilderAPI_Command(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) { if (!cMemoryOwn) swigParent = Parent; }
  internal static HandleRef getCPtr(BRepBuilderAPI_Command obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
  /// <summary>
  /// The finalizer calls the virtual Dispose, so in a derived class the override runs.
  /// </summary>
  ~BRepBuilderAPI_Command() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) { swigCMemOwn = false; OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Command(swigCPtr); }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public virtual bool HasModified() {
    bool ret = OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_HasModified(swigCPtr);
    return ret;
  }
  public virtual bool HasGenerated() {
    bool ret = OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_HasGenerated(swigCPtr);
    return ret;
  }
  public virtual bool HasDeleted() {
    bool ret = OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_HasDeleted(swigCPtr);
    return ret;
  }
  /// <summary>
  /// Returns the native flag directly; nothing is cached, so each call asks the native object
  /// again.
  /// </summary>
  public virtual bool IsDone() {
            return SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_IsDone(swigCPtr);
        }
}
}
