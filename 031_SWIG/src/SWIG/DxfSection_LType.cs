/*
 * Lets C# code read and write the fields of a native object through the handle swigCPtr, which is
 * held by the DxfSection_TabEntry base. Each getter and setter forwards straight to a matching
 * OCCwrapCSharpPINVOKE function, and this class keeps no managed copy of any value. Object-valued
 * getters wrap the returned pointer in a fresh C# object. Setters that take objects pass the
 * argument's pointer, then rethrow any exception left pending. Dispose zeroes the handle, so it
 * belongs after the last native call.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
    public class DxfSection_LType : DxfSection_TabEntry {
        /// <summary>
        /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose may delete it; the
        /// public constructor and DownCast both pass true.
        /// </summary>
        internal DxfSection_LType(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        public override void Dispose() {
            // The lock stops two threads from both seeing a nonzero handle and deleting the same
            // native object twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        // The flag is cleared before the delete, and the handle is zeroed after
                        // it. A repeated Dispose therefore skips the native delete.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_DxfSection_LType(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public DxfSection_LType() : this(OCCwrapCSharpPINVOKE.new_DxfSection_LType(), true) {
        }
        
        public TCollection.TCollection_HAsciiString GetName() {
          // Every call builds a new wrapper with ownership set to true, so two calls give two
          // distinct C# objects.
          TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_LType_GetName(swigCPtr), true);
          return ret;
        }

        public void SetName(TCollection.TCollection_HAsciiString aName) {
          OCCwrapCSharpPINVOKE.DxfSection_LType_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
          // Rethrows in C# any exception the native call left pending; the int and double setters
          // make no such check.
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetFlag() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_LType_GetFlag(swigCPtr);
          return ret;
        }

        public void SetFlag(int aFlag) {
          OCCwrapCSharpPINVOKE.DxfSection_LType_SetFlag(swigCPtr, aFlag);
        }

        public TCollection.TCollection_HAsciiString GetDescriptiveText() {
          TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.DxfSection_LType_GetDescriptiveText(swigCPtr), true);
          return ret;
        }

        public void SetDescriptiveText(TCollection.TCollection_HAsciiString aDescriptiveText) {
          OCCwrapCSharpPINVOKE.DxfSection_LType_SetDescriptiveText(swigCPtr, Standard.Standard_Transient.getCPtr(aDescriptiveText));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int GetLineTypesNumber() {
          int ret = OCCwrapCSharpPINVOKE.DxfSection_LType_GetLineTypesNumber(swigCPtr);
          return ret;
        }

        public void SetLineTypesNumber(int aLineTypesNumber) {
          OCCwrapCSharpPINVOKE.DxfSection_LType_SetLineTypesNumber(swigCPtr, aLineTypesNumber);
        }

        public double GetPatternLength() {
          double ret = OCCwrapCSharpPINVOKE.DxfSection_LType_GetPatternLength(swigCPtr);
          return ret;
        }

        public void SetPatternLength(double aPatternLength) {
          OCCwrapCSharpPINVOKE.DxfSection_LType_SetPatternLength(swigCPtr, aPatternLength);
        }

        public DxfSection_HSequenceOfLineTypeElement GetElements() {
          DxfSection_HSequenceOfLineTypeElement ret = new DxfSection_HSequenceOfLineTypeElement(OCCwrapCSharpPINVOKE.DxfSection_LType_GetElements(swigCPtr), true);
          return ret;
        }

        public void SetElements(DxfSection_HSequenceOfLineTypeElement aElements) {
          // The sequence's pointer comes from DxfSection_HSequenceOfLineTypeElement.getCPtr. The
          // string setters use the Standard_Transient one instead.
          OCCwrapCSharpPINVOKE.DxfSection_LType_SetElements(swigCPtr, DxfSection_HSequenceOfLineTypeElement.getCPtr(aElements));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name() {
          string ret = OCCwrapCSharpPINVOKE.DxfSection_LType_get_type_name();
          return ret;
        }

        public static DxfSection_LType DownCast(Standard.Standard_Transient T) {
          // Wraps whatever pointer the native cast returns, with ownership true. The
          // pending-exception check runs only after that wrapper already exists.
          DxfSection_LType ret = new DxfSection_LType(OCCwrapCSharpPINVOKE.DxfSection_LType_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
    }
}
