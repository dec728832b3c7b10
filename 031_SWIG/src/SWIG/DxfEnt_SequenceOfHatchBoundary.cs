/*
 * Gives C# code a native sequence of DxfEnt_HatchBoundary items, keeping a handle to the native
 * object and sending each call through OCCwrapCSharpPINVOKE. Constructors obtain a native pointer,
 * give the upcast form to NCollection_BaseSequence and store the original in swigCPtr, along with
 * whether this wrapper is responsible for deleting it. Methods taking wrapper arguments convert
 * them with getCPtr and afterwards rethrow any exception recorded in SWIGPendingException, which
 * must be checked straight after the native call. Dispose, from user code or the finalizer,
 * deletes an owned native object at most once and zeroes the handle.
 */
namespace SWIG {
  public class DxfEnt_SequenceOfHatchBoundary : NCollection.NCollection_BaseSequence {
    /// <summary>
    /// Native sequence handle; HandleRef keeps this wrapper alive while a native call that uses it
    /// is running. It is reset to a zero handle by Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The upcast pointer goes to the base and the unconverted one is kept here, so the two may
    /// differ in address; the ownership flag is stored by the base as swigCMemOwn.
    /// </summary>
    internal DxfEnt_SequenceOfHatchBoundary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native code receives a null pointer instead of this
    /// method throwing.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DxfEnt_SequenceOfHatchBoundary obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose has not already run, since Dispose suppresses finalization.
    /// </summary>
    ~DxfEnt_SequenceOfHatchBoundary() {
      Dispose();
    }

    /// <summary>
    /// Under the lock, ownership is cleared before the native delete and the handle is zeroed after
    /// it, so repeated calls delete nothing more. Wrappers created with cMemoryOwn false just drop
    /// the handle.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfHatchBoundary(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a native sequence owned by this wrapper and deleted in Dispose.
    /// </summary>
    public DxfEnt_SequenceOfHatchBoundary() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfHatchBoundary__SWIG_0(), true) {
    }

    /// <summary>
    /// The pending-exception check happens only after the chained constructor has stored the new
    /// pointer as owned.
    /// </summary>
    public DxfEnt_SequenceOfHatchBoundary(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfHatchBoundary__SWIG_1(NCollection.NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
    /// <summary>
    /// Copies from theOther's handle into a new owned native sequence; null becomes a zero handle.
    /// </summary>
    public DxfEnt_SequenceOfHatchBoundary(DxfEnt_SequenceOfHatchBoundary theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfHatchBoundary__SWIG_2(DxfEnt_SequenceOfHatchBoundary.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Size, Length, Lower, Upper, IsEmpty, Reverse and Exchange call native code with no
    /// pending-exception check.
    /// </summary>
    public int Size() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Size(swigCPtr);
    }

    public int Length() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Length(swigCPtr);
    }

    public int Lower() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Lower(swigCPtr);
    }

    public int Upper() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Upper(swigCPtr);
    }

    public bool IsEmpty() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_IsEmpty(swigCPtr);
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Reverse(swigCPtr);
    }

    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Static: acts only on the node and allocator handles given, not on any sequence instance.
    /// </summary>
    public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), NCollection.NCollection_BaseAllocator.getCPtr(theAl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only this overload checks for a pending exception; the parameterless Clear below does not.
    /// </summary>
    public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Clear__SWIG_0(swigCPtr, NCollection.NCollection_BaseAllocator.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// Wrapped with cMemoryOwn false, so disposing the returned object never deletes the native
    /// sequence it points to.
    /// </summary>
    public DxfEnt_SequenceOfHatchBoundary Assign(DxfEnt_SequenceOfHatchBoundary theOther) {
      DxfEnt_SequenceOfHatchBoundary ret = new DxfEnt_SequenceOfHatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Assign(swigCPtr, DxfEnt_SequenceOfHatchBoundary.getCPtr(theOther)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Remove__SWIG_0(swigCPtr, theIndex);
    }

    /// <summary>
    /// Takes a from and to index pair; the overload above removes a single index.
    /// </summary>
    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    }

    /// <summary>
    /// Item and sequence overloads of Append, Prepend and the insert methods are picked by argument
    /// type at compile time; null arguments are sent as zero handles.
    /// </summary>
    public void Append(DxfEnt_HatchBoundary theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Append__SWIG_0(swigCPtr, DxfEnt_HatchBoundary.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(DxfEnt_SequenceOfHatchBoundary theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfHatchBoundary.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_HatchBoundary theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Prepend__SWIG_0(swigCPtr, DxfEnt_HatchBoundary.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_SequenceOfHatchBoundary theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfHatchBoundary.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_HatchBoundary theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_InsertBefore__SWIG_0(swigCPtr, theIndex, DxfEnt_HatchBoundary.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_SequenceOfHatchBoundary theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfHatchBoundary.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overloads are listed in the opposite order to InsertBefore, so _SWIG_0 takes a sequence
    /// here and _SWIG_1 takes an item.
    /// </summary>
    public void InsertAfter(int theIndex, DxfEnt_SequenceOfHatchBoundary theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfHatchBoundary.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_HatchBoundary theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_InsertAfter__SWIG_1(swigCPtr, theIndex, DxfEnt_HatchBoundary.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theSeq goes to native code by handle and may be changed there along with this sequence.
    /// </summary>
    public void Split(int theIndex, DxfEnt_SequenceOfHatchBoundary theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Split(swigCPtr, theIndex, DxfEnt_SequenceOfHatchBoundary.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Element accessors wrap their result with cMemoryOwn true, in contrast to Assign, so each
    /// call produces a separate DxfEnt_HatchBoundary wrapper built as owning that pointer.
    /// </summary>
    public DxfEnt_HatchBoundary First() {
      return new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_First(swigCPtr), true);
    }

    /// <summary>
    /// Only the native entry point differs from First; both return an owning wrapper.
    /// </summary>
    public DxfEnt_HatchBoundary ChangeFirst() {
      return new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_ChangeFirst(swigCPtr), true);
    }

    public DxfEnt_HatchBoundary Last() {
      return new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Last(swigCPtr), true);
    }

    public DxfEnt_HatchBoundary ChangeLast() {
      return new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_ChangeLast(swigCPtr), true);
    }

    /// <summary>
    /// Value and ChangeValue share the index parameter and differ only in the native function
    /// called.
    /// </summary>
    public DxfEnt_HatchBoundary Value(int theIndex) {
      return new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_Value(swigCPtr, theIndex), true);
    }

    public DxfEnt_HatchBoundary ChangeValue(int theIndex) {
      return new DxfEnt_HatchBoundary(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_ChangeValue(swigCPtr, theIndex), true);
    }

    /// <summary>
    /// Sends theIndex and the item's handle to native code, then rethrows any exception the call
    /// queued.
    /// </summary>
    public void SetValue(int theIndex, DxfEnt_HatchBoundary theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfHatchBoundary_SetValue(swigCPtr, theIndex, DxfEnt_HatchBoundary.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
