/*
 * Wraps a native ordered list of edges for a wire and derives from MMgt_TShared. Each method
 * passes swigCPtr and the handles of its arguments to one native ShapeExtend_WireData_ function.
 * Overloads with fewer parameters call separate native entry points instead of filling in defaults
 * in C#. Calls that pass object handles check for a pending native exception afterwards, while
 * calls taking only ints, bools or nothing, such as Clear, Remove, SetLast, NbEdges, Edge and
 * IsSeam, return without that check. Edges, wires and sequences read back are wrapped as owning
 * objects, and Dispose deletes the native object if it is owned, then calls base.Dispose.
 */
namespace ShapeExtend {
    using System;
    using System.Runtime.InteropServices;
    public class ShapeExtend_WireData : MMgt.MMgt_TShared {
        internal ShapeExtend_WireData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Deletes the native object at most once: the first call clears swigCMemOwn, calls
        /// delete_ShapeExtend_WireData and zeroes the handle, and later calls find a zero handle.
        /// base.Dispose always runs last, inside the lock.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_WireData(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates the native object through __SWIG_0 and owns it.
        /// </summary>
        public ShapeExtend_WireData() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_0(), true) {
        }

        /// <summary>
        /// The base constructor wraps and owns the native pointer first, so the pending-exception
        /// check can only run afterwards, in the body.
        /// </summary>
        public ShapeExtend_WireData(TopoDS.TopoDS_Wire wire, bool chained, bool theManifoldMode) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_1(TopoDS.TopoDS_Wire.getCPtr(wire), chained, theManifoldMode), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This overload calls __SWIG_2 without theManifoldMode, and the next one calls __SWIG_3
        /// with only the wire; any defaults are applied natively.
        /// </summary>
        public ShapeExtend_WireData(TopoDS.TopoDS_Wire wire, bool chained) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_2(TopoDS.TopoDS_Wire.getCPtr(wire), chained), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public ShapeExtend_WireData(TopoDS.TopoDS_Wire wire) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_WireData__SWIG_3(TopoDS.TopoDS_Wire.getCPtr(wire)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This overload returns nothing, while the wire-based Init overloads return the native
        /// bool unchanged. other goes through Standard_Transient.getCPtr, so a null one becomes a
        /// null pointer.
        /// </summary>
        public void Init(ShapeExtend_WireData other) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool Init(TopoDS.TopoDS_Wire wire, bool chained, bool theManifoldMode) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_1(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire), chained, theManifoldMode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Init(TopoDS.TopoDS_Wire wire, bool chained) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_2(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire), chained);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Init(TopoDS.TopoDS_Wire wire) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Init__SWIG_3(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// No pending-exception check here or in the other calls that pass no objects.
        /// </summary>
        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Clear(swigCPtr);
        }

        /// <summary>
        /// ComputeSeams(bool) calls __SWIG_0; the parameterless form calls __SWIG_1 and leaves the
        /// enforce choice to native code.
        /// </summary>
        public void ComputeSeams(bool enforce) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_ComputeSeams__SWIG_0(swigCPtr, enforce);
        }

        public void ComputeSeams() {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_ComputeSeams__SWIG_1(swigCPtr);
        }

        public void SetLast(int num) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_SetLast(swigCPtr, num);
        }

        public void SetDegeneratedLast() {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_SetDegeneratedLast(swigCPtr);
        }

        /// <summary>
        /// The eight Add overloads choose their native entry point, __SWIG_0 to __SWIG_7, by the
        /// static C# type of the first argument (edge, wire, WireData or shape) and by whether
        /// atnum is given. For example, an edge held in a TopoDS_Shape variable calls __SWIG_7, or
        /// __SWIG_6 with atnum, not the edge entry points. atnum is passed through as is.
        /// </summary>
        public void Add(TopoDS.TopoDS_Edge edge, int atnum) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(edge), atnum);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Edge edge) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(edge));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Wire wire, int atnum) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_2(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire), atnum);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Wire wire) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_3(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A WireData argument goes through Standard_Transient.getCPtr, not through its own
        /// getCPtr.
        /// </summary>
        public void Add(ShapeExtend_WireData wire, int atnum) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(wire), atnum);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(ShapeExtend_WireData wire) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_5(swigCPtr, Standard.Standard_Transient.getCPtr(wire));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Shape shape, int atnum) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_6(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), atnum);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(TopoDS.TopoDS_Shape shape) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Add__SWIG_7(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// mode is passed to native code as a raw int; C# does not check it.
        /// </summary>
        public void AddOriented(TopoDS.TopoDS_Edge edge, int mode) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_AddOriented__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(edge), mode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddOriented(TopoDS.TopoDS_Wire wire, int mode) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_AddOriented__SWIG_1(swigCPtr, TopoDS.TopoDS_Wire.getCPtr(wire), mode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddOriented(TopoDS.TopoDS_Shape shape, int mode) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_AddOriented__SWIG_2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), mode);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Remove(num) calls __SWIG_0 and Remove() calls __SWIG_1. Neither checks for a pending
        /// exception.
        /// </summary>
        public void Remove(int num) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Remove__SWIG_0(swigCPtr, num);
        }

        public void Remove() {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Remove__SWIG_1(swigCPtr);
        }

        /// <summary>
        /// Set(edge, num) calls __SWIG_0 and Set(edge) calls __SWIG_1. Both check for a pending
        /// exception because they pass an edge handle.
        /// </summary>
        public void Set(TopoDS.TopoDS_Edge edge, int num) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Set__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(edge), num);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Set(TopoDS.TopoDS_Edge edge) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Set__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(edge));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The parameterless Reverse has no pending check; Reverse(face) checks because it passes a
        /// face handle.
        /// </summary>
        public void Reverse() {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Reverse__SWIG_0(swigCPtr);
        }

        public void Reverse(TopoDS.TopoDS_Face face) {
            SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Reverse__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(face));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The count comes straight from native code and is not cached.
        /// </summary>
        public int NbEdges() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NbEdges(swigCPtr);
            return ret;
        }

        public int NbNonManifoldEdges() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NbNonManifoldEdges(swigCPtr);
            return ret;
        }

        /// <summary>
        /// num is passed without a range check in C#. The returned edge wrapper owns its pointer.
        /// </summary>
        public TopoDS.TopoDS_Edge NonmanifoldEdge(int num) {
            TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NonmanifoldEdge(swigCPtr, num), true);
            return ret;
        }

        /// <summary>
        /// The sequence wrapper owns its native pointer, unlike the maps returned by the message
        /// registrator.
        /// </summary>
        public SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape NonmanifoldEdges() {
            SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape ret = new SWIG.SWIGTYPE_p_Handle_TopTools_HSequenceOfShape(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_NonmanifoldEdges(swigCPtr), true);
            return ret;
        }

        public bool ManifoldMode() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_ManifoldMode(swigCPtr);
            return ret;
        }

        /// <summary>
        /// num goes straight to native code, and the returned edge wrapper is an owner.
        /// </summary>
        public TopoDS.TopoDS_Edge Edge(int num) {
            TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Edge(swigCPtr, num), true);
            return ret;
        }

        /// <summary>
        /// This lookup passes an edge handle, so unlike NbEdges or IsSeam it checks for a pending
        /// exception.
        /// </summary>
        public int Index(TopoDS.TopoDS_Edge edge) {
            int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Index(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(edge));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsSeam(int num) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_IsSeam(swigCPtr, num);
            return ret;
        }

        /// <summary>
        /// Wire and WireAPIMake call different native functions, and both return owning wire
        /// wrappers.
        /// </summary>
        public TopoDS.TopoDS_Wire Wire() {
            TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_Wire(swigCPtr), true);
            return ret;
        }

        public TopoDS.TopoDS_Wire WireAPIMake() {
            TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_WireAPIMake(swigCPtr), true);
            return ret;
        }

        public static new string get_type_name() {
            return SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_get_type_name();
        }

        /// <summary>
        /// The wrapper owns whatever pointer the native DownCast returns.
        /// </summary>
        public static new ShapeExtend_WireData DownCast(Standard.Standard_Transient T) {
            ShapeExtend_WireData ret = new ShapeExtend_WireData(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
