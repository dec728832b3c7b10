/*
 * Wraps a native ordered sequence of Graphic3d_Group handles, with index access, insertion,
 * removal, splitting, reversal, and bulk append or prepend of another sequence. The constructor
 * passes the base class an upcast pointer but keeps the original pointer in its own swigCPtr,
 * which the members here use for their PINVOKE calls. Dispose deletes through that pointer before
 * running the base cleanup. Element getters wrap each returned group with ownership, while Assign
 * wraps its result without it. Every call that passes an object handle rethrows a pending native
 * exception.
 */
namespace Graphic3d {
    public class Graphic3d_SequenceOfGroup : NCollection.NCollection_BaseSequence {
        /// <summary>
        /// Kept separate from the upcast pointer handed to the base constructor; getCPtr, Dispose
        /// and every call in this class use this one.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base receives the upcast pointer and the ownership flag, so swigCMemOwn, which
        /// Dispose reads, lives in the base class.
        /// </summary>
        internal Graphic3d_SequenceOfGroup(nint cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr);
        }
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_SequenceOfGroup obj) {
            // A null wrapper maps to a zero handle, so passing null to a constructor or method
            // sends a null pointer to native code instead of throwing here.
            if (obj != null) {
                return obj.swigCPtr;
            }
            return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
        }
        ~Graphic3d_SequenceOfGroup() {
            // Dispose suppresses finalization, so this runs only when the object was never
            // disposed explicitly.
            Dispose();
        }
        public override void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    // Clearing the flag before deleting keeps a repeated Dispose, such as an
                    // explicit call followed by another, from deleting the same native sequence
                    // twice.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_SequenceOfGroup(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize((object)this);
                // Base cleanup runs after this class has zeroed its own pointer.
                base.Dispose();
            }
        }
        public Graphic3d_SequenceOfGroup() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup__SWIG_0(), true) {
        }
        /// <summary>
        /// Builds an empty sequence that uses the given native allocator; a native error during
        /// construction is rethrown after the wrapper exists.
        /// </summary>
        public Graphic3d_SequenceOfGroup(NCollection.NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup__SWIG_1(Standard.Standard_Transient.getCPtr(theAllocator)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Creates a new, separately owned native sequence from theOther, so later changes to
        /// either sequence go to different native objects.
        /// </summary>
        public Graphic3d_SequenceOfGroup(Graphic3d_SequenceOfGroup theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfGroup__SWIG_2(getCPtr(theOther)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Size and Length call separate native entries.
        /// </summary>
        public int Size() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Size(swigCPtr);
        }
        public int Length() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Length(swigCPtr);
        }
        public int Lower() {
            // Lower and Upper are read from native code on each call.
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Lower(swigCPtr);
        }
        public int Upper() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Upper(swigCPtr);
        }
        public bool IsEmpty() {
            return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_IsEmpty(swigCPtr);
        }
        public void Reverse() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Reverse(swigCPtr);
        }
        public void Exchange(int I, int J) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Exchange(swigCPtr, I, J);
        }
        public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, NCollection.NCollection_BaseAllocator theAl) {
            // Static helper that takes a raw node and an allocator; it uses no sequence instance.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), Standard.Standard_Transient.getCPtr(theAl));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void Clear(NCollection.NCollection_BaseAllocator theAllocator) {
            // This overload also hands native code an allocator; the parameterless Clear below
            // passes only the sequence.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theAllocator));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Clear__SWIG_1(swigCPtr);
        }
        public Graphic3d_SequenceOfGroup Assign(Graphic3d_SequenceOfGroup theOther) {
            // Assigns theOther into this native sequence and wraps the returned pointer with
            // ownership false, so disposing the result never deletes the sequence it refers to.
            Graphic3d_SequenceOfGroup ret = new Graphic3d_SequenceOfGroup(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Assign(swigCPtr, getCPtr(theOther)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        public void Remove(int theIndex) {
            // Removes one element; the two-index overload below removes the range from
            // theFromIndex to theToIndex.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Remove__SWIG_0(swigCPtr, theIndex);
        }
        public void Remove(int theFromIndex, int theToIndex) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
        }
        public void Append(Graphic3d_Group theItem) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void Append(Graphic3d_SequenceOfGroup theSeq) {
            // Appends every element of theSeq, as opposed to the single-group overload above.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Append__SWIG_1(swigCPtr, getCPtr(theSeq));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void Prepend(Graphic3d_Group theItem) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void Prepend(Graphic3d_SequenceOfGroup theSeq) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Prepend__SWIG_1(swigCPtr, getCPtr(theSeq));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void InsertBefore(int theIndex, Graphic3d_Group theItem) {
            // Inserts before theIndex; the InsertAfter overloads take the same index but place the
            // new elements after it.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void InsertBefore(int theIndex, Graphic3d_SequenceOfGroup theSeq) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertBefore__SWIG_1(swigCPtr, theIndex, getCPtr(theSeq));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void InsertAfter(int theIndex, Graphic3d_SequenceOfGroup theSeq) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertAfter__SWIG_0(swigCPtr, theIndex, getCPtr(theSeq));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void InsertAfter(int theIndex, Graphic3d_Group theItem) {
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_InsertAfter__SWIG_1(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public void Split(int theIndex, Graphic3d_SequenceOfGroup theSeq) {
            // Passes this sequence, theIndex and theSeq to the native split and rethrows any
            // native error.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Split(swigCPtr, theIndex, getCPtr(theSeq));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        public Graphic3d_Group First() {
            // Each element getter builds a new owned Graphic3d_Group wrapper, so two calls for the
            // same position give two distinct wrapper objects; First and ChangeFirst, and likewise
            // Last and Value with their Change forms, differ only in the native entry they call.
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_First(swigCPtr), true);
        }
        public Graphic3d_Group ChangeFirst() {
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_ChangeFirst(swigCPtr), true);
        }
        public Graphic3d_Group Last() {
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Last(swigCPtr), true);
        }
        public Graphic3d_Group ChangeLast() {
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_ChangeLast(swigCPtr), true);
        }
        public Graphic3d_Group Value(int theIndex) {
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_Value(swigCPtr, theIndex), true);
        }
        public Graphic3d_Group ChangeValue(int theIndex) {
            return new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_ChangeValue(swigCPtr, theIndex), true);
        }
        public void SetValue(int theIndex, Graphic3d_Group theItem) {
            // Replaces the group stored at theIndex with theItem's native handle, then rethrows a
            // pending native error.
            SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfGroup_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
