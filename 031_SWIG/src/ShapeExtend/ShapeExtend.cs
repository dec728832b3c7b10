/*
 * Wraps a native object behind an IntPtr and exposes three static calls that forward through the
 * P/Invoke class, converting the status enum to its integer value. The pointer is held in a
 * HandleRef. An ownership flag decides whether Dispose, reached directly or from the finalizer,
 * deletes the native object.
 */
namespace ShapeExtend {

using System;
using System.Runtime.InteropServices;

public class ShapeExtend : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal ShapeExtend(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a non-owning wrapper, so the owner it borrows from stays reachable
  /// as long as this wrapper is.
  /// </summary>
  internal ShapeExtend(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(ShapeExtend obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeExtend() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle makes any later call, including the finalizer's, skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static void Init() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Init();
  }

  public static int EncodeStatus(ShapeExtend_Status status) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_EncodeStatus((int)status);
  }

  public static bool DecodeStatus(int flag, ShapeExtend_Status status) {
    return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DecodeStatus(flag, (int)status);
  }

  public ShapeExtend() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend(), true) {
  }

}

}
