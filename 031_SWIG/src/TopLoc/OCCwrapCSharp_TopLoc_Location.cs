namespace TopLoc {

using System;
using System.Runtime.InteropServices;

/** @brief Used to define a sharable location (rotation and translation) in 3D space.<br>
For more information: Technical Reference Manual: Topological Data Structure. */
public class TopLoc_Location : IDisposable {
  /// <summary>
  /// Holds this object as the HandleRef wrapper so the GC keeps the wrapper alive for the length of
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native location; cleared before the delete so it
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopLoc_Location(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for non-owning wrappers, so the owner is not collected while this view is
  /// still in use.
  /// </summary>
  internal TopLoc_Location(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TopLoc_Location obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopLoc_Location() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: after the first call the handle is zero and the delete is
  /// skipped.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopLoc_Location(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /**
		 * Returns  an  indentity transformation
		 */
  public TopLoc_Location() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Location__SWIG_0(), true) {
  }

  /**
		 * Constructs a location from the transformation T.
  */
  public TopLoc_Location(gp.gp_Trsf T) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Location__SWIG_1(gp.gp_Trsf.getCPtr(T)), true) {
    // A pending native exception surfaces here, once the wrapper has been fully built.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/** @return TRUE if the Location is  an identity one   */
  public bool IsIdentity() {
    return SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsIdentity(swigCPtr);
  }

/** Sets an  indentity transformation  */
  public void Identity() {
    SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Identity(swigCPtr);
  }

/**
		 *  returns the power of the first item.
		 * @return returns the first power of location
		 * example:
		 * Location = G1^p1 . G2^p2 ... Gn^pn <br><br>
		 * returns p1 <BR>
		 * returns 0 if the location is identity <BR>
		 */
  public int FirstPower() {
    // For example, with Location = G1^3 . G2^-1 this returns 3.
    return SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_FirstPower(swigCPtr);
  }

/**
		 *  returns the following location on the power stack:<br>
		 * Location = G1^p1 . G2^p2 ... Gn^pn <BR>
		 * returns G2^p2 ... Gn^pn <BR>
		 * returns an identity location if current location is identity. <BR>
  */
  public TopLoc_Location NextLocation() {
    // For example, with Location = G1^3 . G2^-1 this returns G2^-1.
    return new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_NextLocation(swigCPtr), true);
  }

/**
		 *  returns the transformation stored on the first
		 * position of the stack. The identity transformation is
		 * returned if current location is identity. <BR>
		 * Location = G1^p1 . G2^p2 ... Gn^pn <BR>
		 * returns G1 <BR>
  */
  public gp.gp_Trsf Transformation() {
    return new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Transformation(swigCPtr), true);
  }

/**
		 *  returns a inverted location. An item in the list<br>
		 * Gi^pi is replaced by Gi^(-pi). The list is in reverted order.<BR>
  */
  public TopLoc_Location Inverted() {
    // For example, G1^2 . G2^1 becomes G2^-1 . G1^-2.
    return new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Inverted(swigCPtr), true);
  }

/**
		 *  returns the product of this location and Other.
  */
  public TopLoc_Location Multiplied(TopLoc_Location Other) {
    // Order matters, because location products are generally not commutative.
    TopLoc_Location ret = new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Multiplied(swigCPtr, TopLoc_Location.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** @return divide by locs */
  public TopLoc_Location Divided(TopLoc_Location Other) {
    TopLoc_Location ret = new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Divided(swigCPtr, TopLoc_Location.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
		 * @return  returns the predivision of this location by Other.
		 */
  public TopLoc_Location Predivided(TopLoc_Location Other) {
    // Order matters: this is distinct from Divided because composition is not commutative.
    TopLoc_Location ret = new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Predivided(swigCPtr, TopLoc_Location.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
		 * @return a power of location <br>
		 * G1^p1 ...  Gn^pn ^ pwr = G1^p1*pwr...Gn^pn*pwr.
		 */
  public TopLoc_Location Powered(int pwr) {
    // For example, with pwr = 2, G1^1 . G2^-1 becomes G1^2 . G2^-2, and pwr = 0 yields the
    // identity.
    return new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Powered(swigCPtr, pwr), true);
  }

/** Returns hash code for an TopLoc_Location, limited by Upper. */
  public int HashCode(int Upper) {
    // The bound lets equal locations hash to the same bucket in a table of size Upper.
    return SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_HashCode(swigCPtr, Upper);
  }

/** Returns TRUE if the Transformation of <me> is same as <Other>. */
  public bool IsEqual(TopLoc_Location Other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsEqual(swigCPtr, TopLoc_Location.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a separate native call, not the negation of IsEqual computed on the managed side.
  /// </summary>
  public bool IsDifferent(TopLoc_Location Other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsDifferent(swigCPtr, TopLoc_Location.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Returns a copy of the Location. */
  public TopLoc_Location MakeCopy() {
    return new TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_MakeCopy(swigCPtr), true);
  }

  /** @brief A class for representing polymorphic copy-on-write reference counted TopLoc_Location* objects. */
public struct CRef {
  /// <summary>
  /// This struct copies only the reference; AsCopy is the only member that makes an independent
  /// native location.
  /// </summary>
  public TopLoc_Location Ptr;
  public CRef(TopLoc_Location ptr) { this.Ptr = ptr; }
  /** @brief Returns a const reference. */
  public TopLoc_Location AsReference() { return Ptr; }
  /** @brief Returns a pointer to a copy. */
  public TopLoc_Location AsCopy() { return Ptr.MakeCopy(); }
}

}
}
