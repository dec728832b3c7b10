/*
 * Wraps a native data attribute that ties a TopoDS shape to a label. Static helpers work from a
 * label: Find returns a boolean, New and Set return owning wrappers, and Get returns an owning
 * TopoDS_Shape wrapper. Instance overrides forward swigCPtr to Shape-specific OCCwrapCSharpPINVOKE
 * entries. Every call that passes a wrapped object rethrows a pending native exception afterwards.
 * Dispose releases the native attribute once, only when owned, then calls the base Dispose with
 * the inherited handle already zeroed.
 */
namespace SWIG {
    
    public class TDataXtd_Shape : global::TDF.TDF_Attribute {
        /// <summary>
        /// Ownership and handle are stored by the base attribute; this constructor only passes them
        /// on.
        /// </summary>
        internal TDataXtd_Shape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        public override void Dispose() {
            // Ownership is cleared before the native delete and the handle is zeroed before
            // base.Dispose, so a repeated call finds nothing left to delete here.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_TDataXtd_Shape(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// S is passed by its Standard_Transient handle and is not replaced, so the caller keeps
        /// the same wrapper; only the boolean is the result.
        /// </summary>
        public static bool Find(global::SWIG.SWIGTYPE_p_TDF_Label current, global::SWIG.TDataXtd_Shape S) {
            bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Shape_Find(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(current), global::Standard.Standard_Transient.getCPtr(S));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The result is wrapped as owning, so disposing it deletes the native attribute pointer it
        /// received.
        /// </summary>
        public static TDataXtd_Shape New(global::SWIG.SWIGTYPE_p_TDF_Label label) {
            TDataXtd_Shape ret = new TDataXtd_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_New(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Label and shape both go through getCPtr, so a null shape reaches native code as a zero
        /// handle.
        /// </summary>
        public static TDataXtd_Shape Set(global::SWIG.SWIGTYPE_p_TDF_Label label, global::TopoDS.TopoDS_Shape shape) {
            TDataXtd_Shape ret = new TDataXtd_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_Set(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label), global::TopoDS.TopoDS_Shape.getCPtr(shape)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static global::TopoDS.TopoDS_Shape Get(global::SWIG.SWIGTYPE_p_TDF_Label label) {
            // The shape comes back in a new owning wrapper, independent of any attribute wrapper.
            global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_Get(global::SWIG.SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public TDataXtd_Shape() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Shape(), true) {
        }
        
        public override global::Standard.Standard_GUID ID() {
            global::Standard.Standard_GUID ret = new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Shape_ID(swigCPtr), true);
            return ret;
        }
        
        public override void Restore(global::TDF.TDF_Attribute with) {
            // Accepts any attribute and passes it as a Standard_Transient handle.
            OCCwrapCSharpPINVOKE.TDataXtd_Shape_Restore(swigCPtr, global::Standard.Standard_Transient.getCPtr(with));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override global::TDF.TDF_Attribute NewEmpty() {
            // The result is typed as the base TDF_Attribute; DownCast converts it to a shape
            // wrapper.
            global::TDF.TDF_Attribute ret = new global::TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Shape_NewEmpty(swigCPtr), true);
            return ret;
        }
        
        public override void Paste(global::TDF.TDF_Attribute into, global::TDF.TDF_RelocationTable RT) {
            OCCwrapCSharpPINVOKE.TDataXtd_Shape_Paste(swigCPtr, global::Standard.Standard_Transient.getCPtr(into), global::Standard.Standard_Transient.getCPtr(RT));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void References(global::TDF.TDF_DataSet DS) {
            // This override appears only in the shape attribute among these classes; the data set
            // is passed as a Standard_Transient handle.
            OCCwrapCSharpPINVOKE.TDataXtd_Shape_References(swigCPtr, global::Standard.Standard_Transient.getCPtr(DS));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override global::SWIG.SWIGTYPE_p_Standard_OStream Dump(global::SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            // The stream wrapper is non-owning (false), unlike every other wrapper returned here.
            global::SWIG.SWIGTYPE_p_Standard_OStream ret = new global::SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Shape_Dump(swigCPtr, global::SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static string get_type_name() {
            // Reads the name from native code with no pending-exception check.
            return OCCwrapCSharpPINVOKE.TDataXtd_Shape_get_type_name();
        }
        
        public static global::Standard.Standard_GUID GetId() {
            // Needs no instance; each call wraps a new owning GUID.
            global::Standard.Standard_GUID ret = new global::Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Shape_GetId(), true);
            return ret;
        }
        
        public static TDataXtd_Shape DownCast(global::Standard.Standard_Transient T) {
            // Whatever T points to, the result is wrapped as owning, so disposing it frees the
            // pointer it holds.
            TDataXtd_Shape ret = new TDataXtd_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_DownCast(global::Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
    
}
