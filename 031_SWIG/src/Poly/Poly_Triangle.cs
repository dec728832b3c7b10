/*
 * Wraps one native triangle made of three integer node indices. The handle and ownership rules
 * match the array wrapper. A third constructor lets a non-owning wrapper hold a parent object,
 * which keeps the collection it came from alive. CRef carries such a wrapper and lets the caller
 * keep it as a live reference or turn it into an owned copy through MakeCopy.
 */
using System;
using System.Runtime.InteropServices;

namespace Poly {

public class Poly_Triangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the parent wrapper, such as the array, reachable so
  /// its finalizer cannot free the memory this triangle points into.
  /// </summary>
  protected object swigParent;

  internal Poly_Triangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal Poly_Triangle(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper needs no parent, so the argument is dropped when cMemoryOwn is true.
    if(!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Poly_Triangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Poly_Triangle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Triangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The default and three-index constructors both create a native triangle owned by this wrapper.
  /// </summary>
  public Poly_Triangle() : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangle__SWIG_0(), true) {
  }

  /// <summary>
  /// AsReference returns the wrapped triangle itself, so edits reach the original element. AsCopy
  /// returns a new owned triangle that is independent of it.
  /// </summary>
  public struct CRef {
    public Poly_Triangle Ptr;
    public CRef(Poly_Triangle ptr) { Ptr = ptr; }
    public Poly_Triangle AsReference()
    {
      return Ptr;
    }
    public Poly_Triangle AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }

  public Poly_Triangle(int N1, int N2, int N3) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangle__SWIG_1(N1, N2, N3), true) {
  }

  public void Set(int N1, int N2, int N3) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Set__SWIG_0(swigCPtr, N1, N2, N3);
  }

  /// <summary>
  /// This overload changes one corner. Index selects which of the three nodes is set to Node.
  /// </summary>
  public void Set(int Index, int Node) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Set__SWIG_1(swigCPtr, Index, Node);
  }

  /// <summary>
  /// All three indices are written back through the ref arguments in one native call. Afterwards
  /// any native error is rethrown.
  /// </summary>
  public void Get(ref int N1, ref int N2, ref int N3) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Get(swigCPtr, ref N1, ref N2, ref N3);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value(int Index) {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_Value(swigCPtr, Index);
  }

  /// <summary>
  /// Only an int is returned across the boundary, so writing to the result does not change the
  /// native triangle. Use Set for that.
  /// </summary>
  public int ChangeValue(int Index) {
    return SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_ChangeValue(swigCPtr, Index);
  }

  /// <summary>
  /// The copy is owned by the new wrapper, which is what CRef.AsCopy relies on.
  /// </summary>
  public Poly_Triangle MakeCopy() {
    return new Poly_Triangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangle_MakeCopy(swigCPtr), true);
  }

}

}
