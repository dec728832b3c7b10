/*
 * Exposes a native sequence of DxfEnt_DictionaryEntry items to C# by holding a handle to the
 * native object and forwarding every operation through OCCwrapCSharpPINVOKE. Each constructor gets
 * a native pointer, passes its upcast form to the NCollection_BaseSequence base and keeps the
 * original in swigCPtr, together with a flag saying whether this wrapper must delete the native
 * object. Calls that take wrapper arguments pass their handles through getCPtr and then rethrow
 * any exception queued in SWIGPendingException, so that check has to stay right after the native
 * call. Dispose, called directly or from the finalizer, deletes an owned native object once and
 * then clears the handle.
 */
namespace SWIG {
  public class DxfEnt_SequenceOfDictionaryEntry : NCollection.NCollection_BaseSequence {
    /// <summary>
    /// Handle to the native sequence; HandleRef keeps this wrapper reachable for the length of each
    /// native call, so the finalizer cannot run in the middle of one. It becomes a zero handle
    /// after Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer returned by the upcast call while this class keeps the
    /// unconverted one, so the two fields may hold different addresses for the same native object;
    /// cMemoryOwn goes to the base, which holds the inherited swigCMemOwn flag.
    /// </summary>
    internal DxfEnt_SequenceOfDictionaryEntry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers hand this one to native calls; a null wrapper becomes a zero handle
    /// instead of throwing, so the native call receives a null pointer.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DxfEnt_SequenceOfDictionaryEntry obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only when Dispose was not called first, because Dispose suppresses finalization.
    /// </summary>
    ~DxfEnt_SequenceOfDictionaryEntry() {
      Dispose();
    }

    /// <summary>
    /// The lock stops two threads from deleting at once. Clearing swigCMemOwn before the delete and
    /// zeroing the handle afterwards make any later call skip the native delete. A wrapper built
    /// with cMemoryOwn false only drops its handle and never deletes.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_DxfEnt_SequenceOfDictionaryEntry(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native sequence that this wrapper owns and deletes in Dispose.
    /// </summary>
    public DxfEnt_SequenceOfDictionaryEntry() : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfDictionaryEntry__SWIG_0(), true) {
    }

    /// <summary>
    /// The queued native exception is checked only after the chained constructor has already
    /// wrapped the returned pointer as owned.
    /// </summary>
    public DxfEnt_SequenceOfDictionaryEntry(NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfDictionaryEntry__SWIG_1(NCollection.NCollection_BaseAllocator.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
    /// <summary>
    /// Builds a new owned native sequence from theOther's handle; a null theOther reaches native
    /// code as a zero handle.
    /// </summary>
    public DxfEnt_SequenceOfDictionaryEntry(DxfEnt_SequenceOfDictionaryEntry theOther) : this(OCCwrapCSharpPINVOKE.new_DxfEnt_SequenceOfDictionaryEntry__SWIG_2(DxfEnt_SequenceOfDictionaryEntry.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Size and Length call separate native entry points, and like the other index and query calls
    /// here they do no pending-exception check.
    /// </summary>
    public int Size() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Size(swigCPtr);
    }

    public int Length() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Length(swigCPtr);
    }

    public int Lower() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Lower(swigCPtr);
    }

    public int Upper() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Upper(swigCPtr);
    }

    public bool IsEmpty() {
      return OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_IsEmpty(swigCPtr);
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Reverse(swigCPtr);
    }

    /// <summary>
    /// Index arguments throughout this class go to native code unchanged; nothing on the C# side
    /// checks them against Lower or Upper.
    /// </summary>
    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Exchange(swigCPtr, I, J);
    }

    /// <summary>
    /// Static, so it works on the node and allocator handles it is given rather than on this
    /// sequence, and needs no instance.
    /// </summary>
    public static void delNode(SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_delNode(SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), NCollection.NCollection_BaseAllocator.getCPtr(theAl));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only this overload checks for a pending exception; the parameterless Clear below returns
    /// straight after the native call.
    /// </summary>
    public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Clear__SWIG_0(swigCPtr, NCollection.NCollection_BaseAllocator.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// The result is wrapped with cMemoryOwn false, so disposing it only clears its handle and
    /// never deletes the native object it refers to.
    /// </summary>
    public DxfEnt_SequenceOfDictionaryEntry Assign(DxfEnt_SequenceOfDictionaryEntry theOther) {
      DxfEnt_SequenceOfDictionaryEntry ret = new DxfEnt_SequenceOfDictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Assign(swigCPtr, DxfEnt_SequenceOfDictionaryEntry.getCPtr(theOther)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The single-index form removes one position; the two-argument form below takes a from and to
    /// index pair.
    /// </summary>
    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Remove__SWIG_0(swigCPtr, theIndex);
    }

    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    }

    /// <summary>
    /// Append, Prepend and the insert methods each have a single-item and a whole-sequence
    /// overload, chosen at compile time by argument type; a null argument of either type reaches
    /// native code as a zero handle.
    /// </summary>
    public void Append(DxfEnt_DictionaryEntry theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Append__SWIG_0(swigCPtr, DxfEnt_DictionaryEntry.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(DxfEnt_SequenceOfDictionaryEntry theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Append__SWIG_1(swigCPtr, DxfEnt_SequenceOfDictionaryEntry.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_DictionaryEntry theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Prepend__SWIG_0(swigCPtr, DxfEnt_DictionaryEntry.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(DxfEnt_SequenceOfDictionaryEntry theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Prepend__SWIG_1(swigCPtr, DxfEnt_SequenceOfDictionaryEntry.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_DictionaryEntry theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_InsertBefore__SWIG_0(swigCPtr, theIndex, DxfEnt_DictionaryEntry.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, DxfEnt_SequenceOfDictionaryEntry theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_InsertBefore__SWIG_1(swigCPtr, theIndex, DxfEnt_SequenceOfDictionaryEntry.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The overload order is the reverse of InsertBefore, so the suffixes are swapped: here _SWIG_0
    /// takes a sequence and _SWIG_1 takes an item.
    /// </summary>
    public void InsertAfter(int theIndex, DxfEnt_SequenceOfDictionaryEntry theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_InsertAfter__SWIG_0(swigCPtr, theIndex, DxfEnt_SequenceOfDictionaryEntry.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, DxfEnt_DictionaryEntry theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_InsertAfter__SWIG_1(swigCPtr, theIndex, DxfEnt_DictionaryEntry.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theSeq is passed by handle, so the native call can change it as well as this sequence.
    /// </summary>
    public void Split(int theIndex, DxfEnt_SequenceOfDictionaryEntry theSeq) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Split(swigCPtr, theIndex, DxfEnt_SequenceOfDictionaryEntry.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Every element accessor wraps the returned pointer with cMemoryOwn true, unlike Assign, so
    /// each call creates a new DxfEnt_DictionaryEntry wrapper that is built as owning that pointer.
    /// </summary>
    public DxfEnt_DictionaryEntry First() {
      return new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_First(swigCPtr), true);
    }

    /// <summary>
    /// Differs from First only in the native entry point it calls; on the C# side both return an
    /// owning wrapper.
    /// </summary>
    public DxfEnt_DictionaryEntry ChangeFirst() {
      return new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_ChangeFirst(swigCPtr), true);
    }

    public DxfEnt_DictionaryEntry Last() {
      return new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Last(swigCPtr), true);
    }

    public DxfEnt_DictionaryEntry ChangeLast() {
      return new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_ChangeLast(swigCPtr), true);
    }

    /// <summary>
    /// Value and ChangeValue take the same index and differ only in the native entry point.
    /// </summary>
    public DxfEnt_DictionaryEntry Value(int theIndex) {
      return new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_Value(swigCPtr, theIndex), true);
    }

    public DxfEnt_DictionaryEntry ChangeValue(int theIndex) {
      return new DxfEnt_DictionaryEntry(OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_ChangeValue(swigCPtr, theIndex), true);
    }

    /// <summary>
    /// The item's handle and theIndex go to native code, and a queued exception is rethrown once
    /// the call returns.
    /// </summary>
    public void SetValue(int theIndex, DxfEnt_DictionaryEntry theItem) {
      OCCwrapCSharpPINVOKE.DxfEnt_SequenceOfDictionaryEntry_SetValue(swigCPtr, theIndex, DxfEnt_DictionaryEntry.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
