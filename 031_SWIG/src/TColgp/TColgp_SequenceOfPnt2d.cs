/*
 * Gives managed code a native sequence of gp_Pnt2d points, routing each public method through a
 * P/Invoke entry point on the native handle in swigCPtr. Whether a wrapper deletes its native
 * sequence depends on the ownership flag set at construction: the public constructors set it, and
 * wrappers adopted from returned pointers may not. After each native call that can fail, the
 * pending-exception slot is checked and its exception rethrown in managed code. Element access is
 * split between owning point wrappers for reading and non-owning references from the Change
 * methods.
 */
namespace TColgp
{
    /// <summary>
    /// The base class NCollection_BaseSequence keeps a handle to the upcast pointer, and this class
    /// keeps its own handle typed as the derived sequence.
    /// </summary>
    public class TColgp_SequenceOfPnt2d : NCollection.NCollection_BaseSequence
    {
            /// <summary>
            /// Native pointer for this derived type; becomes a zero handle once Dispose has run.
            /// </summary>
            private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The pointer is converted by SWIGUpcast for the base while the raw pointer is stored here,
    /// and cMemoryOwn controls whether the native object is deleted on dispose.
    /// </summary>
    internal TColgp_SequenceOfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Converts a wrapper into the handle native calls expect, mapping null to a zero handle.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_SequenceOfPnt2d obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose from the finalizer when the caller never disposed explicitly, since Dispose
    /// turns finalization off.
    /// </summary>
    ~TColgp_SequenceOfPnt2d() {
      Dispose();
    }

    /// <summary>
    /// The instance lock keeps an explicit Dispose and the finalizer from both deleting the same
    /// native sequence.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Non-owning wrappers, such as the one Assign returns, skip the delete and only drop
          // their handle.
          if (swigCMemOwn) {
            // Clearing ownership before the delete means a repeated Dispose cannot free the native
            // object twice.
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfPnt2d(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Executes even with a zero handle, so Dispose can be called more than once and always
        // passes on to the base Dispose.
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// begin and end return iterator wrappers constructed with ownership true, which makes the
    /// wrapper responsible for its native iterator object.
    /// </summary>
    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t begin() {
      SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_begin(swigCPtr), true);
      return ret;
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t end() {
      SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_end(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// cbegin and cend follow the same ownership rule as begin and end.
    /// </summary>
    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t cbegin() {
      SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_cbegin(swigCPtr), true);
      return ret;
    }

    public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t cend() {
      SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t ret = new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_Pnt2d_t__Iterator_gp_Pnt2d_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_cend(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Allocates through the given allocator handle and owns the result; a native exception is
    /// rethrown only after the pointer has been wrapped by the chained constructor.
    /// </summary>
    public TColgp_SequenceOfPnt2d(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt2d__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a native sequence with no allocator argument and takes ownership of it.
    /// </summary>
    public TColgp_SequenceOfPnt2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt2d__SWIG_1(), true) {
    }

    /// <summary>
    /// Size and Length go to the native side on each call, with no managed-side count kept.
    /// </summary>
    public int Size() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Size(swigCPtr);
      return ret;
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Length(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The index bounds come from the native sequence and frame the integer indices used by Value,
    /// SetValue, InsertBefore and Remove.
    /// </summary>
    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Upper(swigCPtr);
      return ret;
    }

    public bool IsEmpty() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_IsEmpty(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Reverse and Exchange change element order in the native sequence itself and return nothing.
    /// </summary>
    public void Reverse() {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Reverse(swigCPtr);
    }

    public void Exchange(int I, int J) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Needs no instance: operates on a raw node handle and an allocator handle, rethrowing any
    /// native exception.
    /// </summary>
    public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator form of Clear checks for a pending native exception, which the parameterless
    /// form does not.
    /// </summary>
    public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Gets a wrapper with cMemoryOwn false for the native result, so disposing that wrapper does
    /// not delete the native object.
    /// </summary>
    public TColgp_SequenceOfPnt2d Assign(TColgp_SequenceOfPnt2d theOther) {
      TColgp_SequenceOfPnt2d ret = new TColgp_SequenceOfPnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Assign(swigCPtr, TColgp_SequenceOfPnt2d.getCPtr(theOther)), false);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Remove accepts an iterator position, one index, or a range theFromIndex to theToIndex; only
    /// the iterator overload checks for a pending native exception.
    /// </summary>
    public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_Pnt2d_t__Iterator thePosition) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_Pnt2d_t__Iterator.getCPtr(thePosition));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Remove__SWIG_1(swigCPtr, theIndex);
    }

    public void Remove(int theFromIndex, int theToIndex) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    }

    /// <summary>
    /// Each insertion method hands the point over by native handle and rethrows any native
    /// exception raised during the insert.
    /// </summary>
    public void Append(gp.gp_Pnt2d theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Append(swigCPtr, gp.gp_Pnt2d.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(gp.gp_Pnt2d theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Prepend(swigCPtr, gp.gp_Pnt2d.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, gp.gp_Pnt2d theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertBefore(swigCPtr, theIndex, gp.gp_Pnt2d.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_Pnt2d_t__Iterator thePosition, gp.gp_Pnt2d theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_Pnt2d_t__Iterator.getCPtr(thePosition), gp.gp_Pnt2d.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, gp.gp_Pnt2d theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertAfter__SWIG_1(swigCPtr, theIndex, gp.gp_Pnt2d.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// First, Last and Value return gp_Pnt2d wrappers that own their native object, independent of
    /// this sequence's disposal.
    /// </summary>
    public gp.gp_Pnt2d First() {
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_First(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// ChangeFirst, ChangeLast and ChangeValue return a CRef around a gp_Pnt2d that does not own
    /// its native memory and is given this sequence, so disposing it never removes the element.
    /// </summary>
    public gp.gp_Pnt2d.CRef ChangeFirst() {
      gp.gp_Pnt2d.CRef ret = new gp.gp_Pnt2d.CRef(new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_ChangeFirst(swigCPtr), false, this));
      return ret;
    }

    public gp.gp_Pnt2d Last() {
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Last(swigCPtr), true);
      return ret;
    }

    public gp.gp_Pnt2d.CRef ChangeLast() {
      gp.gp_Pnt2d.CRef ret = new gp.gp_Pnt2d.CRef(new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_ChangeLast(swigCPtr), false, this));
      return ret;
    }

    /// <summary>
    /// Index-based read, returning an owning wrapper like First and Last.
    /// </summary>
    public gp.gp_Pnt2d Value(int theIndex) {
      gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Value(swigCPtr, theIndex), true);
      return ret;
    }

    /// <summary>
    /// Index-based counterpart of ChangeFirst and ChangeLast, returning a non-owning reference to
    /// the element at theIndex.
    /// </summary>
    public gp.gp_Pnt2d.CRef ChangeValue(int theIndex) {
      gp.gp_Pnt2d.CRef ret = new gp.gp_Pnt2d.CRef(new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_ChangeValue(swigCPtr, theIndex), false, this));
      return ret;
    }

    /// <summary>
    /// Replaces the element at theIndex with theItem via its native handle, rethrowing a native
    /// exception if one occurred.
    /// </summary>
    public void SetValue(int theIndex, gp.gp_Pnt2d theItem) {
      SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_SetValue(swigCPtr, theIndex, gp.gp_Pnt2d.getCPtr(theItem));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  
    }
}
