namespace TopoDS {

using System;
using System.Runtime.InteropServices;

/** @brief Describes a wire. */
public class TopoDS_Wire : TopoDS_Shape {
  /// <summary>
  /// This field hides the base field and holds the Wire-typed pointer; the base holds the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base, so base calls see a valid TopoDS_Shape
  /// address.
  /// </summary>
  internal TopoDS_Wire(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS_Wire(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopoDS_Wire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Wire() {
    Dispose();
  }

  /// <summary>
  /// Frees the derived native object first, then calls base.Dispose. The base flag is already false
  /// by then, so only the base handle is zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Wire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/**
		 * Constructs a Wire. Sets the orientation flags.
  */
  public TopoDS_Wire() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Wire(), true) {
  }

  /// <summary>
  /// The new keyword hides the base MakeCopy, so calling it through a TopoDS_Shape reference
  /// returns a plain TopoDS_Shape copy.
  /// </summary>
  public new TopoDS_Wire MakeCopy() {
    return new TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_MakeCopy(swigCPtr), true);
  }

  /** @brief A class for representing polymorphic copy-on-write reference counted TopoDS_Wire* objects. */
public new struct CRef {
  public TopoDS_Wire Ptr;
  public CRef(TopoDS_Wire ptr) { this.Ptr = ptr; }
  /** @brief Returns a const reference. */
  public TopoDS_Wire AsReference() { return Ptr; }
  /** @brief Returns a pointer to a copy. */
  public TopoDS_Wire AsCopy() { return Ptr.MakeCopy(); }
}
}
}
