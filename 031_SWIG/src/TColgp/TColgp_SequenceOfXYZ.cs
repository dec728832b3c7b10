/*
 * Wraps a native sequence of gp_XYZ values for C#, forwarding each call through an
 * OCCwrapCSharpPINVOKE entry point with the stored native pointer. A constructor gets the pointer
 * from a native factory and records whether this wrapper owns it, and Dispose deletes the native
 * object only when it does. Calls that can fail on the native side check SWIGPendingException
 * right after the call and rethrow it in C#. Element getters hand back owning gp_XYZ wrappers,
 * while the Change accessors hand back non-owning ones inside gp_XYZ.CRef.
 */
using System;
using System.Runtime.InteropServices;

namespace TColgp
{
    public class TColgp_SequenceOfXYZ : NCollection.NCollection_BaseSequence
    {
        /// <summary>
        /// Pointer to the native object as this class's type; the base class keeps the upcast
        /// pointer separately, and HandleRef keeps this wrapper reachable while a native call is
        /// using the pointer.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast pointer so that base-class calls see the base part of the
        /// native object, and cMemoryOwn becomes swigCMemOwn, which decides whether Dispose deletes
        /// it.
        /// </summary>
        internal TColgp_SequenceOfXYZ(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TColgp_SequenceOfXYZ obj)
        {
            // A null wrapper maps to a zero pointer, so a native call receives a null argument
            // instead of the C# side throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColgp_SequenceOfXYZ()
        {
            // The finalizer goes through the same Dispose path, so a wrapper that does not own its
            // pointer only clears its handle and deletes nothing.
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                // After the first Dispose the handle is zero, so a repeated Dispose from user code
                // or the finalizer skips the native delete.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete call, so no later path can delete
                        // the same native object a second time.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfXYZ(swigCPtr);
                    }
                    // Zeroing the handle makes any later method call pass a null pointer rather
                    // than one to freed memory.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // The base is disposed inside the same lock, after this class's own pointer has
                // been released.
                base.Dispose();
            }
        }

        /// <summary>
        /// The iterator wrapper is created with ownership, so disposing it frees the native
        /// iterator returned here; begin and end give the first iterator type, and cbegin and cend
        /// give the second.
        /// </summary>
        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_false_t begin()
        {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_begin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_false_t end()
        {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_false_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_end(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_true_t cbegin()
        {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_cbegin(swigCPtr), true);
        }

        public SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_true_t cend()
        {
            return new SWIG.SWIGTYPE_p_NCollection_StlIteratorT_std__bidirectional_iterator_tag_NCollection_SequenceT_gp_XYZ_t__Iterator_gp_XYZ_true_t(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_cend(swigCPtr), true);
        }

        public TColgp_SequenceOfXYZ(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXYZ__SWIG_0(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator)), true)
        {
            // A native failure during construction with an allocator surfaces here as a C#
            // exception after the base constructor has already run.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TColgp_SequenceOfXYZ() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXYZ__SWIG_1(), true)
        {
        }

        public int Size()
        {
            // Size and Length are forwarded to separate native entry points, and neither value is
            // cached on the C# side.
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Size(swigCPtr);
        }

        public int Length()
        {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Length(swigCPtr);
        }

        public int Lower()
        {
            // Lower and Upper are read from the native sequence on every call, so they follow any
            // change made by Remove, Append, or other mutators.
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Lower(swigCPtr);
        }

        public int Upper()
        {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Upper(swigCPtr);
        }

        public bool IsEmpty()
        {
            return SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_IsEmpty(swigCPtr);
        }

        public void Reverse()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Reverse(swigCPtr);
        }

        public void Exchange(int I, int J)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Exchange(swigCPtr, I, J);
        }

        /// <summary>
        /// Static, so it takes no sequence pointer; both arguments are converted with getCPtr, so
        /// null wrappers become zero pointers.
        /// </summary>
        public static void delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode theNode, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAl)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_delNode(SWIG.SWIGTYPE_p_NCollection_SeqNode.getCPtr(theNode), SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAl));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear(SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator theAllocator)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Clear__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Handle_NCollection_BaseAllocator.getCPtr(theAllocator));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Clear__SWIG_1(swigCPtr);
        }

        public TColgp_SequenceOfXYZ Assign(TColgp_SequenceOfXYZ theOther)
        {
            // The result wrapper is created without ownership, so disposing it does not delete the
            // native sequence it points to; for example, after r = a.Assign(b), r.Dispose() only
            // zeroes r's handle.
            TColgp_SequenceOfXYZ ret = new TColgp_SequenceOfXYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Assign(swigCPtr, TColgp_SequenceOfXYZ.getCPtr(theOther)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Remove(SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XYZ_t__Iterator thePosition)
        {
            // This overload takes an iterator position and checks for a pending native exception,
            // which the two index overloads below do not.
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Remove__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XYZ_t__Iterator.getCPtr(thePosition));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Remove(int theIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Remove__SWIG_1(swigCPtr, theIndex);
        }

        public void Remove(int theFromIndex, int theToIndex)
        {
            // Both bounds go to the native side as given.
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
        }

        public void Append(gp.gp_XYZ theItem)
        {
            // The item is passed by its native pointer, and a native exception raised while adding
            // it is rethrown here.
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Append(swigCPtr, gp.gp_XYZ.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(gp.gp_XYZ theItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Prepend(swigCPtr, gp.gp_XYZ.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int theIndex, gp.gp_XYZ theItem)
        {
            // InsertBefore and both InsertAfter overloads follow the same pattern: the position
            // and the item pointer are forwarded, and then the pending-exception check runs.
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertBefore(swigCPtr, theIndex, gp.gp_XYZ.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XYZ_t__Iterator thePosition, gp.gp_XYZ theItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertAfter__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_NCollection_SequenceT_gp_XYZ_t__Iterator.getCPtr(thePosition), gp.gp_XYZ.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int theIndex, gp.gp_XYZ theItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_InsertAfter__SWIG_1(swigCPtr, theIndex, gp.gp_XYZ.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public gp.gp_XYZ First()
        {
            // The returned gp_XYZ owns its native pointer, so disposing it deletes whatever that
            // pointer refers to.
            return new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_First(swigCPtr), true);
        }

        public gp.gp_XYZ.CRef ChangeFirst()
        {
            // The element wrapper is created without ownership and is given this sequence; the
            // CRef around it lets callers change the element in place instead of working on a
            // separate value.
            return new gp.gp_XYZ.CRef(new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_ChangeFirst(swigCPtr), false, this));
        }

        public gp.gp_XYZ Last()
        {
            return new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Last(swigCPtr), true);
        }

        public gp.gp_XYZ.CRef ChangeLast()
        {
            return new gp.gp_XYZ.CRef(new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_ChangeLast(swigCPtr), false, this));
        }

        public gp.gp_XYZ Value(int theIndex)
        {
            // Like First and Last, Value returns an owning wrapper, unlike ChangeValue.
            return new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_Value(swigCPtr, theIndex), true);
        }

        public gp.gp_XYZ.CRef ChangeValue(int theIndex)
        {
            return new gp.gp_XYZ.CRef(new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_ChangeValue(swigCPtr, theIndex), false, this));
        }

        public void SetValue(int theIndex, gp.gp_XYZ theItem)
        {
            // The item's native pointer is passed along with the index, and a native exception
            // from the store is rethrown after the call.
            SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfXYZ_SetValue(swigCPtr, theIndex, gp.gp_XYZ.getCPtr(theItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
