/*
 * Wraps a native Bezier surface behind a pointer handle, and each instance method forwards to a
 * P/Invoke entry point on the shared interop class, passing the stored pointer first. The public
 * constructors create the native object and take ownership of it. Dispose releases the object
 * under a lock and then hands off to the base class chain. Every method that passes a wrapped
 * object or a ref value checks the interop's pending-exception slot after the native call and
 * rethrows there, so native errors surface as managed exceptions. Returned objects are wrapped
 * either as owners (points, vectors, curves, copies, downcasts) or as borrowers (pole and weight
 * arrays), and that choice decides whose Dispose frees them.
 */
namespace Geom {
    
    public class Geom_BezierSurface : Geom_BoundedSurface {
        /// <summary>
        /// cMemoryOwn records whether this wrapper owns the native object, and only an owning
        /// wrapper deletes it in Dispose. The public constructors pass true, and DownCast passes
        /// true for any non-null result.
        /// </summary>
        internal Geom_BezierSurface(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        public override void Dispose() {
            // Locking on the wrapper makes concurrent Dispose calls on the same instance run one
            // after another.
            lock (this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                  // A wrapper created with cMemoryOwn false only drops its pointer and never
                  // deletes the native object.
                  if (swigCMemOwn) {
                    // The flag is cleared before the delete, so a repeated Dispose cannot delete
                    // the same native object twice.
                    swigCMemOwn = false;
                    SWIG.OCCwrapCSharpPINVOKE.delete_Geom_BezierSurface(swigCPtr);
                  }
                  // Zeroing the handle makes the outer test fail, so any later Dispose skips the
                  // whole block.
                  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Finalization is suppressed whether or not anything was deleted in this call.
                System.GC.SuppressFinalize(this);
                // Base-class disposal runs inside the same lock, after this class's own cleanup.
                base.Dispose();
            }
        }

        
        /// <summary>
        /// The native surface is built from a two-dimensional pole grid while the chained
        /// constructor's argument is evaluated, and the wrapper owns it. A native error stored as
        /// pending is rethrown only here, after the chained constructor has returned.
        /// </summary>
        public Geom_BezierSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt SurfacePoles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierSurface__SWIG_0(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(SurfacePoles)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Same construction, with a weight grid passed by pointer beside the poles. As above, a
        /// pending native error is rethrown once the owning wrapper is set up.
        /// </summary>
        public Geom_BezierSurface(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt SurfacePoles, SWIG.SWIGTYPE_p_TColStd_Array2OfReal PoleWeights) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_BezierSurface__SWIG_1(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(SurfacePoles), SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(PoleWeights)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Like the other calls that pass only numbers, this returns without consulting the
        /// pending-exception slot.
        /// </summary>
        public void ExchangeUV() {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_ExchangeUV(swigCPtr);
        }

        
        /// <summary>
        /// UDeg and VDeg go straight to native code as ints, and no range is checked in managed
        /// code.
        /// </summary>
        public void Increase(int UDeg, int VDeg) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Increase(swigCPtr, UDeg, VDeg);
        }

        
        /// <summary>
        /// CPoles goes by its native pointer, and the caller's wrapper keeps ownership of the
        /// array. After the call, any pending native exception is rethrown here.
        /// </summary>
        public void InsertPoleColAfter(int VIndex, TColgp.TColgp_Array1OfPnt CPoles) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColAfter__SWIG_0(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Each insert and set method for a row or column has a pole-only overload and one with a
        /// weights array. The two differ only in the native entry point they call (_SWIG_0 or
        /// _SWIG_1).
        /// </summary>
        public void InsertPoleColAfter(int VIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColAfter__SWIG_1(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Uses the same call and check pattern as InsertPoleColAfter, with a separate native entry
        /// point for inserting before VIndex.
        /// </summary>
        public void InsertPoleColBefore(int VIndex, TColgp.TColgp_Array1OfPnt CPoles) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColBefore__SWIG_0(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void InsertPoleColBefore(int VIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleColBefore__SWIG_1(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Row operations index along U (UIndex) where column operations index along V (VIndex);
        /// otherwise the call pattern matches the column methods.
        /// </summary>
        public void InsertPoleRowAfter(int UIndex, TColgp.TColgp_Array1OfPnt CPoles) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowAfter__SWIG_0(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void InsertPoleRowAfter(int UIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowAfter__SWIG_1(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Uses the same pattern as the other insert calls: the pole array goes by pointer, and a
        /// pending-exception check follows.
        /// </summary>
        public void InsertPoleRowBefore(int UIndex, TColgp.TColgp_Array1OfPnt CPoles) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowBefore__SWIG_0(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void InsertPoleRowBefore(int UIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_InsertPoleRowBefore__SWIG_1(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Only the index is passed, so there is no pending-exception check after the call.
        /// </summary>
        public void RemovePoleCol(int VIndex) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_RemovePoleCol(swigCPtr, VIndex);
        }

        
        public void RemovePoleRow(int UIndex) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_RemovePoleRow(swigCPtr, UIndex);
        }

        
        /// <summary>
        /// The four parameters are passed as given, and nothing in managed code requires U1 below
        /// U2 or V1 below V2.
        /// </summary>
        public void Segment(double U1, double U2, double V1, double V2) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Segment(swigCPtr, U1, U2, V1, V2);
        }

        
        /// <summary>
        /// P goes by pointer and the caller keeps its wrapper. The second overload adds a weight
        /// for that single pole.
        /// </summary>
        public void SetPole(int UIndex, int VIndex, gp.gp_Pnt P) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPole__SWIG_0(swigCPtr, UIndex, VIndex, gp.gp_Pnt.getCPtr(P));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void SetPole(int UIndex, int VIndex, gp.gp_Pnt P, double Weight) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPole__SWIG_1(swigCPtr, UIndex, VIndex, gp.gp_Pnt.getCPtr(P), Weight);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Replaces a whole column from CPoles. The weighted overload below also passes a weights
        /// array by pointer.
        /// </summary>
        public void SetPoleCol(int VIndex, TColgp.TColgp_Array1OfPnt CPoles) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleCol__SWIG_0(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void SetPoleCol(int VIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleCol__SWIG_1(swigCPtr, VIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// This is the row counterpart of SetPoleCol, indexed by UIndex.
        /// </summary>
        public void SetPoleRow(int UIndex, TColgp.TColgp_Array1OfPnt CPoles) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleRow__SWIG_0(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void SetPoleRow(int UIndex, TColgp.TColgp_Array1OfPnt CPoles, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetPoleRow__SWIG_1(swigCPtr, UIndex, TColgp.TColgp_Array1OfPnt.getCPtr(CPoles), SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Unlike SetPole with a weight, this call passes no wrapped object and skips the
        /// pending-exception check.
        /// </summary>
        public void SetWeight(int UIndex, int VIndex, double Weight) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetWeight(swigCPtr, UIndex, VIndex, Weight);
        }

        

        
        /// <summary>
        /// The weights array goes by pointer, so a pending native exception is checked afterwards.
        /// SetWeightRow does the same by UIndex.
        /// </summary>
        public void SetWeightCol(int VIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetWeightCol(swigCPtr, VIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public void SetWeightRow(int UIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal CPoleWeights) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_SetWeightRow(swigCPtr, UIndex, SWIG.SWIGTYPE_p_TColStd_Array1OfReal.getCPtr(CPoleWeights));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Returns nothing and keeps the same pointer, so any change lands in the native object
        /// this wrapper already holds; VReverse works the same way.
        /// </summary>
        public override void UReverse() {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_UReverse(swigCPtr);
        }

        
        /// <summary>
        /// The reversed value comes back as a plain double, with no pending-exception check.
        /// </summary>
        public override double UReversedParameter(double U) {
          double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_UReversedParameter(swigCPtr, U);
          return ret;
        }

        
        public override void VReverse() {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_VReverse(swigCPtr);
        }

        
        public override double VReversedParameter(double V) {
          double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_VReversedParameter(swigCPtr, V);
          return ret;
        }

        
        /// <summary>
        /// The four ref doubles are passed straight to native code, which writes the bounds into
        /// them. The pending exception is checked afterwards.
        /// </summary>
        public override void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// The native int is cast to GeomAbs_Shape without a range check, so an unknown value
        /// yields an unnamed enum value rather than an error.
        /// </summary>
        public override GeomAbs.GeomAbs_Shape Continuity() {
          GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Continuity(swigCPtr);
          return ret;
        }

        
        /// <summary>
        /// P is ref but never reassigned here; only its native pointer is passed. The caller must
        /// therefore supply an existing gp_Pnt, and its native object receives the result.
        /// </summary>
        public override void D0(double U, double V, ref gp.gp_Pnt P) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// D1 follows the D0 pattern for the point and both derivative vectors, so each ref gp_Vec
        /// must already be a live wrapper.
        /// </summary>
        public override void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        public override void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// D3 passes ten caller-supplied wrappers by pointer, filling the point and nine derivative
        /// vectors in one native call.
        /// </summary>
        public override void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Unlike D0 to D3, the result comes back as a fresh owning gp_Vec, and no
        /// pending-exception check is made. Nu and Nv are passed unchecked.
        /// </summary>
        public override gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
          gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_DN(swigCPtr, U, V, Nu, Nv), true);
          return ret;
        }

        
        /// <summary>
        /// Returns the native count as an int; NbVPoles does the same for the other direction.
        /// </summary>
        public int NbUPoles() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_NbUPoles(swigCPtr);
          return ret;
        }

        
        public int NbVPoles() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_NbVPoles(swigCPtr);
          return ret;
        }

        
        /// <summary>
        /// Each call wraps a new native point as an owner, so that gp_Pnt is freed through its own
        /// Dispose.
        /// </summary>
        public gp.gp_Pnt Pole(int UIndex, int VIndex) {
          gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Pole(swigCPtr, UIndex, VIndex), true);
          return ret;
        }

        
        /// <summary>
        /// This overload fills the caller-supplied array P by pointer and checks for a pending
        /// exception. The overload below instead returns a wrapper.
        /// </summary>
        public void Poles(SWIG.SWIGTYPE_p_TColgp_Array2OfPnt P) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Poles__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColgp_Array2OfPnt.getCPtr(P));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// The wrapper is created with ownership false, so disposing it never deletes the native
        /// array it refers to.
        /// </summary>
        public SWIG.SWIGTYPE_p_TColgp_Array2OfPnt Poles() {
          SWIG.SWIGTYPE_p_TColgp_Array2OfPnt ret = new SWIG.SWIGTYPE_p_TColgp_Array2OfPnt(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Poles__SWIG_1(swigCPtr), false);
          return ret;
        }

        
        public int UDegree() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_UDegree(swigCPtr);
          return ret;
        }

        
        /// <summary>
        /// The result is typed as the base Geom_Curve and owns its pointer, whatever kind of native
        /// curve it refers to; VIso behaves the same.
        /// </summary>
        public override Geom_Curve UIso(double U) {
          Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_UIso(swigCPtr, U), true);
          return ret;
        }

        
        public int VDegree() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_VDegree(swigCPtr);
          return ret;
        }

        
        public override Geom_Curve VIso(double V) {
          Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_VIso(swigCPtr, V), true);
          return ret;
        }

        
        public double Weight(int UIndex, int VIndex) {
          double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Weight(swigCPtr, UIndex, VIndex);
          return ret;
        }

        
        /// <summary>
        /// Fills the caller's weight grid W by pointer, then checks for a pending native exception.
        /// </summary>
        public void Weights(SWIG.SWIGTYPE_p_TColStd_Array2OfReal W) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Weights__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_TColStd_Array2OfReal.getCPtr(W));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// A zero native pointer becomes null; otherwise the array is wrapped without ownership, as
        /// in Poles(). Callers must test the result for null before use.
        /// </summary>
        public SWIG.SWIGTYPE_p_TColStd_Array2OfReal Weights() {
          nint cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Weights__SWIG_1(swigCPtr);
          SWIG.SWIGTYPE_p_TColStd_Array2OfReal ret = (cPtr == System.IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_TColStd_Array2OfReal(cPtr, false);
          return ret;
        }

        
        /// <summary>
        /// This and the other Is* queries below return the native bool directly and never check for
        /// a pending exception.
        /// </summary>
        public override bool IsUClosed() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsUClosed(swigCPtr);
          return ret;
        }

        
        public override bool IsVClosed() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsVClosed(swigCPtr);
          return ret;
        }

        
        public override bool IsCNu(int N) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsCNu(swigCPtr, N);
          return ret;
        }

        
        public override bool IsCNv(int N) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsCNv(swigCPtr, N);
          return ret;
        }

        
        public override bool IsUPeriodic() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsUPeriodic(swigCPtr);
          return ret;
        }

        
        public override bool IsVPeriodic() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsVPeriodic(swigCPtr);
          return ret;
        }

        
        public bool IsURational() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsURational(swigCPtr);
          return ret;
        }

        
        public bool IsVRational() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_IsVRational(swigCPtr);
          return ret;
        }

        
        /// <summary>
        /// T is passed by pointer, which is why a pending-exception check follows.
        /// </summary>
        public override void Transform(gp.gp_Trsf T) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// Static and passes no instance pointer, so it can be called without a surface.
        /// </summary>
        public static int MaxDegree() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_MaxDegree();
          return ret;
        }

        
        /// <summary>
        /// Tolerance3D goes in by value, and the two ref doubles receive the native results,
        /// followed by a pending-exception check.
        /// </summary>
        public void Resolution(double Tolerance3D, ref double UTolerance, ref double VTolerance) {
          SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Resolution(swigCPtr, Tolerance3D, ref UTolerance, ref VTolerance);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// The copy comes back as an owning wrapper typed as Geom_Geometry, with a lifetime
        /// independent of this surface.
        /// </summary>
        public override Geom_Geometry Copy() {
          Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_Copy(swigCPtr), true);
          return ret;
        }

        
        /// <summary>
        /// Static, with no instance pointer; the string is returned as the interop layer marshals
        /// it.
        /// </summary>
        public static string get_type_name() {
          return SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_get_type_name();
        }

        
        /// <summary>
        /// The result owns its pointer and is null when the native cast yields no object; check it
        /// before use.
        /// </summary>
        public static Geom_BezierSurface DownCast(Standard.Standard_Transient T) {
          // The zero test comes before wrapping, so no owning wrapper is made for a zero pointer.
          // The pending-exception check runs in either case.
          nint cPtr = SWIG.OCCwrapCSharpPINVOKE.Geom_BezierSurface_DownCast(Standard.Standard_Transient.getCPtr(T));
          Geom_BezierSurface ret = (cPtr == System.IntPtr.Zero) ? null : new Geom_BezierSurface(cPtr, true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
