/*
 * Wraps a native object that derives from Standard_Transient directly, not from a table entry
 * type. It forwards each numeric and text field to OCCwrapCSharpPINVOKE through the inherited
 * swigCPtr handle. Lengths, scale, rotation and offsets go across as doubles, while the type,
 * shape and style values are ints; none of these setters checks for a pending native exception.
 * Only SetTextString passes an object pointer and checks afterward. Dispose deletes the native
 * object when this wrapper owns it, then zeroes the handle, so later accessor calls would pass a
 * zero handle.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
    public class DxfSection_LineTypeElement : Standard.Standard_Transient {
        /// <summary>
        /// Keeps the given native pointer. cMemoryOwn decides whether Dispose may delete it; the
        /// public constructor and DownCast both pass true.
        /// </summary>
        internal DxfSection_LineTypeElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        public override void Dispose() {
            lock(this) {
                // A zero handle means the object is already disposed or never held one. In that
                // case the delete is skipped, but the finalizer is still suppressed and the base
                // Dispose still runs.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // Ownership is dropped before the delete, so no later Dispose on this
                        // wrapper can delete the same pointer again.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_DxfSection_LineTypeElement(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Creates a fresh native element and owns it.
        /// </summary>
        public DxfSection_LineTypeElement() : this(OCCwrapCSharpPINVOKE.new_DxfSection_LineTypeElement(), true) {
        }
        
        public double GetLength() {
          // The value is read from the native object on every call; nothing is cached in this
          // wrapper.
          double ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetLength(swigCPtr);
          return ret;
        }

        public void SetLength(double aLength) {
          // The double is passed by value; whatever range rules apply are left to the native side,
          // since nothing is checked here.
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetLength(swigCPtr, aLength);
        }

        public int GetElementType() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetElementType(swigCPtr);
          return ret;
        }

        public void SetElementType(int aElementType) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetElementType(swigCPtr, aElementType);
        }

        public int GetShapeNumber() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetShapeNumber(swigCPtr);
          return ret;
        }

        public void SetShapeNumber(int aShapeNumber) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetShapeNumber(swigCPtr, aShapeNumber);
        }

        public int GetStylePointer() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetStylePointer(swigCPtr);
          return ret;
        }

        public void SetStylePointer(int aStylePointer) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetStylePointer(swigCPtr, aStylePointer);
        }

        public double GetScale() {
          double ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetScale(swigCPtr);
          return ret;
        }

        public void SetScale(double aScale) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetScale(swigCPtr, aScale);
        }

        public double GetRotation() {
          double ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetRotation(swigCPtr);
          return ret;
        }

        public void SetRotation(double aRotation) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetRotation(swigCPtr, aRotation);
        }

        public double GetXOffset() {
          double ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetXOffset(swigCPtr);
          return ret;
        }

        public void SetXOffset(double aXOffset) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetXOffset(swigCPtr, aXOffset);
        }

        public double GetYOffset() {
          double ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetYOffset(swigCPtr);
          return ret;
        }

        public void SetYOffset(double aYOffset) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetYOffset(swigCPtr, aYOffset);
        }

        public TCollection.TCollection_HAsciiString GetTextString() {
          // Each call wraps the returned pointer in a new TCollection_HAsciiString with ownership
          // true, so repeated calls yield distinct C# objects.
          TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_GetTextString(swigCPtr), true);
          return ret;
        }

        public void SetTextString(TCollection.TCollection_HAsciiString aTextString) {
          OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_SetTextString(swigCPtr, Standard.Standard_Transient.getCPtr(aTextString));
          // Only this setter, among the element's setters, checks afterward for a pending native
          // exception and rethrows it in C#.
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
          // A static call that needs no instance or handle.
          string ret = OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_get_type_name();
          return ret;
        }

        public static DxfSection_LineTypeElement DownCast(Standard.Standard_Transient T) {
          // Wraps whatever the native cast of T returns, with ownership true. The
          // pending-exception check runs after that wrapper is built, so a failed cast still
          // constructs one first.
          DxfSection_LineTypeElement ret = new DxfSection_LineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_LineTypeElement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    }
}
