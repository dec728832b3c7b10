namespace TopoDS {

using System;
using System.Runtime.InteropServices;

/** @brief Describes a shape. */
public class TopoDS_Shape : IDisposable {
  /// <summary>
  /// Holds this object as the HandleRef wrapper so the GC keeps the wrapper alive for the length of
  /// each native call that takes this handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native object; cleared before the delete call so a
  /// second Dispose never frees it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the owning parent stays reachable while this view into
  /// its memory is in use.
  /// </summary>
  protected object swigParent;

  internal TopoDS_Shape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// With cMemoryOwn true the Parent argument is dropped, because an owning wrapper needs no parent
  /// kept alive.
  /// </summary>
  internal TopoDS_Shape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// .NET NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(TopoDS_Shape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for callers that never call Dispose; it runs the same release path.
  /// </summary>
  ~TopoDS_Shape() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: the zeroed handle makes later calls skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag was cleared just before this call, so a failing delete still cannot lead to a
          // second delete.
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Shape(swigCPtr);
        }
        // Zeroing the handle afterward makes any later native call on this wrapper pass a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed object is never queued for
      // finalization.
      GC.SuppressFinalize(this);
    }
  }

  /**
		 * shape constructor. <br>
		 * Returns empty shape. Notice that it is considered NULL and cannot be used in any operation IsNull() == true
		 */
  public TopoDS_Shape() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Shape(), true) {
  }

/** @return true if the shape is empty. */
  public bool IsNull() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsNull(swigCPtr);
  }

/**
		 * resets the shape to be empty. Shape is set to be NULL.
		 */
  public void Nullify() {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Nullify(swigCPtr);
  }

/**
		 * TopLoc_Location retrieval.
		 */
  public TopLoc.TopLoc_Location Location() {
    // The result owns its own native location, so disposing it leaves this shape unchanged.
    return new TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Location__SWIG_0(swigCPtr), true);
  }

/**
		 * sets TopLoc_Location to be Loc. <B>Maintains</B> SHAPE orientation in new location. Closedness is propogated to the first vertices in upper ancestors that are closing.
  */
  public void Location(TopLoc.TopLoc_Location Loc) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Location__SWIG_1(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Loc));
    // Native exceptions are stored during the call and rethrown here, after the native frame has
    // returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
		 * returns shape pushed to a new TopLoc_Location Loc. <B>Maintains</B> resulting shape orientation with new location. Closedness is propogated to the first vertices in upper ancestors that are closing.
  */
  public TopoDS_Shape Located(TopLoc.TopLoc_Location Loc) {
    // The wrapper is built before the pending check, so if that check throws, the new native shape
    // is left to the finalizer.
    TopoDS_Shape ret = new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Located(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Loc)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** @return shape orientation. */
  public TopAbs.TopAbs_Orientation Orientation() {
    return (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientation__SWIG_0(swigCPtr);
  }

/**
		 * sets the orientation to be Orient. <B>Maintains</B> shapes LOCATION.
  */
  public void Orientation(TopAbs.TopAbs_Orientation Orient) {
    // The enum is passed as its int value, so its numbering must match the native enumeration.
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientation__SWIG_1(swigCPtr, (int)Orient);
  }

/**
		 * returns shape with a new orientation.
  */
  public TopoDS_Shape Oriented(TopAbs.TopAbs_Orientation Or) {
    return new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Oriented(swigCPtr, (int)Or), true);
  }

/** @return type of the shape. */
  public TopAbs.TopAbs_ShapeEnum ShapeType() {
    return (TopAbs.TopAbs_ShapeEnum)SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_ShapeType(swigCPtr);
  }

/** @return shape's <b>free</b> flag. */
  public bool Free() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Free__SWIG_0(swigCPtr);
  }

/**
		 *  sets shape's <b>free</b> flag to the value F.<br>
		 *  Only the methods which will provoke hash and other checks should depend on that free/locked and so on flag. <br>
		 *  That's why the flag is set through const method upon modifiable parameter.<br>
		 *  Setting the flags themselves does not make the shape modified, because it should itself keep the flags. <br>
		 *  However, as soon as e.g. orientation changes, modified flag will be set.
  */
  public void Free(bool F) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Free__SWIG_1(swigCPtr, F);
  }

/** @return TRUE if the shape is locked for modification. */
  public bool Locked() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Locked__SWIG_0(swigCPtr);
  }

/** sets shape's <b>locked</b> flag to the value F. */
  public void Locked(bool F) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Locked__SWIG_1(swigCPtr, F);
  }

/** @return TRUE if the shape is modified. */
  public bool Modified() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Modified__SWIG_0(swigCPtr);
  }

/** sets shape's <b>modified</b> flag to the value M. */
  public void Modified(bool M) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Modified__SWIG_1(swigCPtr, M);
  }

/** @return shape's <b>checked</b> flag. */
  public bool Checked() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Checked__SWIG_0(swigCPtr);
  }

/**
		 *  sets shape's <b>checked</b> flag to the value C.<br>
		 *  Setting the flags themselves does not make the shape modified, because it should itself keep the flags. <br>
		 *  However, as soon as e.g. orientation changes, modified flag will be set.
  */
  public void Checked(bool C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Checked__SWIG_1(swigCPtr, C);
  }

/** @return shape's <b>orientable</b> flag. */
  public bool Orientable() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientable__SWIG_0(swigCPtr);
  }

/**
		 * sets shape's <b>orientable</b> flag to the value C.<br>
		 * Setting the flags themselves does not make the shape modified, because it should itself keep the flags. <br>
		 * However, as soon as e.g. orientation changes, modified flag will be set.
  */
  public void Orientable(bool C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientable__SWIG_1(swigCPtr, C);
  }

/** @return shape's <b>closed</b> flag. */
  public bool Closed() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Closed__SWIG_0(swigCPtr);
  }

/**
		 * sets shape's <b>closed</b> flag to the value C.<br>
		 * Setting the flags themselves does not make the shape modified, because it should itself keep the flags. <br>
		 * However, as soon as e.g. orientation changes, modified flag will be set.
  */
  public void Closed(bool C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Closed__SWIG_1(swigCPtr, C);
  }

/** @return shape's <b>infinite</b> flag. */
  public bool Infinite() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Infinite__SWIG_0(swigCPtr);
  }

/**  sets shape's <b>infinite</b> flag to the value C.<br>
		 * Setting the flags themselves does not make the shape modified, because it should itself keep the flags. <br>
		 * However, as soon as e.g. orientation changes, modified flag will be set.
  */
  public void Infinite(bool C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Infinite__SWIG_1(swigCPtr, C);
  }

/** @return shape's <b>convex</b> flag. */
  public bool Convex() {
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Convex__SWIG_0(swigCPtr);
  }

/**
		 * sets shape's <b>convex</b> flag to the value C.<br>
		 * Setting the flags themselves does not make the shape modified, because it should itself keep the flags. <br>
		 * However, as soon as e.g. orientation changes, modified flag will be set.
  */
  public void Convex(bool C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Convex__SWIG_1(swigCPtr, C);
  }

/**
		 * locates the shape in place for a new position position.
  */
  public void Move(TopLoc.TopLoc_Location position) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Move(swigCPtr, TopLoc.TopLoc_Location.getCPtr(position));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
		 * locates a copy of the shape in place for a new position position.
  */
  public TopoDS_Shape Moved(TopLoc.TopLoc_Location position) {
    // This returns a new owned shape, while Move changes this shape in place.
    TopoDS_Shape ret = new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Moved(swigCPtr, TopLoc.TopLoc_Location.getCPtr(position)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Reverses the shape's orientation in place. */
  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Reverse(swigCPtr);
  }

/** @return a copy of the shape with reversed orientation. */
  public TopoDS_Shape Reversed() {
    return new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Reversed(swigCPtr), true);
  }

/** Complements shape's orientation in place. */
  public void Complement() {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Complement(swigCPtr);
  }

/** @return complemented shape, copy holds flags except of modified flag */
  public TopoDS_Shape Complemented() {
    return new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Complemented(swigCPtr), true);
  }

/** Composes shape with orientation. Has no effect on EXTERNAL and INTERNAL shapes. */
  public void Compose(TopAbs.TopAbs_Orientation Orient) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Compose(swigCPtr, (int)Orient);
  }

/**
		 *  @return returns a copy of a shape with composed orientation.<br>
		 *  Copy holds flags, but modified flag is set on a just modified shape.
  */
  public TopoDS_Shape Composed(TopAbs.TopAbs_Orientation Orient) {
    return new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Composed(swigCPtr, (int)Orient), true);
  }

/** @return True if the shapes are partners. */
  public bool IsPartner(TopoDS_Shape other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsPartner(swigCPtr, TopoDS_Shape.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** @return True if the shapes are same. */
  public bool IsSame(TopoDS_Shape other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsSame(swigCPtr, TopoDS_Shape.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike IsSame, this also compares orientation, as the native kernel defines it.
  /// </summary>
  public bool IsEqual(TopoDS_Shape other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsEqual(swigCPtr, TopoDS_Shape.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a separate native call, not the negation of IsEqual computed on the managed side.
  /// </summary>
  public bool IsNotEqual(TopoDS_Shape other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsNotEqual(swigCPtr, TopoDS_Shape.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** <b>HashCode</b> for the map management.<br>
		 * @return computed HashCode for the shape.
* @param {Number} Upper
  */
  public int HashCode(int Upper) {
    // The native side bounds the result by Upper, so callers pick Upper to match their table size.
    return SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_HashCode(swigCPtr, Upper);
  }

/** Replaces the shape by an empty copy of itself. */
  public void EmptyCopy() {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_EmptyCopy(swigCPtr);
  }

  /// <summary>
  /// This returns a new owned shape of the same type with no sub-shapes, and leaves this shape
  /// untouched, unlike EmptyCopy.
  /// </summary>
  public TopoDS_Shape EmptyCopied() {
    return new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_EmptyCopied(swigCPtr), true);
  }

/** Copy the full shape data. */
  public TopoDS_Shape MakeCopy() {
    return new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_MakeCopy(swigCPtr), true);
  }

  /** @brief A class for representing polymorphic copy-on-write reference counted TopoDS_Shape* objects. */
public struct CRef {
  /// <summary>
  /// This struct copies only the reference, so two CRef values may share one wrapper, and disposing
  /// through one affects both.
  /// </summary>
  public TopoDS_Shape Ptr;
  public CRef(TopoDS_Shape ptr) { this.Ptr = ptr; }
  /** @brief Returns a const reference. */
  public TopoDS_Shape AsReference() { return Ptr; }
  /** @brief Returns a pointer to a copy. */
  public TopoDS_Shape AsCopy() { return Ptr.MakeCopy(); }
}

}
}
