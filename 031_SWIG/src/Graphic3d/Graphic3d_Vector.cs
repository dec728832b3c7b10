/*
 * Wraps a native three-component vector with the same ownership scheme used across these bindings.
 * An owning wrapper deletes the native object once in Dispose, and a borrowed one keeps its parent
 * reachable. It can be constructed from nothing, from three coordinates, or from two opaque vertex
 * wrappers. The coordinate setters, Normalize and the X/Y/Z getters each forward one call on the
 * stored pointer. Coord and the object-taking statics IsParallel and NormeOf check for a pending
 * native exception after the call, while calls that pass only doubles do not. MakeCopy and
 * CRef.AsCopy produce an independent owning wrapper.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Graphic3d {
    public class Graphic3d_Vector : IDisposable {
        /// <summary>
        /// Native pointer, with this object as the HandleRef owner, which keeps the wrapper alive
        /// for the length of each P/Invoke call.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected object swigParent;

        internal Graphic3d_Vector(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal Graphic3d_Vector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            // A parent is stored only for non-owning wrappers; owning ones ignore Parent.
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        internal static HandleRef getCPtr(Graphic3d_Vector obj) {
            if (obj == null) return new HandleRef(null, IntPtr.Zero);
            return obj.swigCPtr;
        }

        ~Graphic3d_Vector() {
            Dispose();
        }

        /// <summary>
        /// lock(this) serialises Dispose across threads, and swigCMemOwn is cleared before the
        /// delete, so the native object is released at most once.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Graphic3d_Vector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public Graphic3d_Vector() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vector__SWIG_0(), true) {
        }

        public Graphic3d_Vector(double AX, double AY, double AZ) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vector__SWIG_1(AX, AY, AZ), true) {
        }

        /// <summary>
        /// Both vertices go through getCPtr, so null arguments arrive as zero pointers. The chained
        /// constructor has already stored the owning handle when the exception check throws.
        /// </summary>
        public Graphic3d_Vector(SWIGTYPE_p_Graphic3d_Vertex APoint1, SWIGTYPE_p_Graphic3d_Vertex APoint2) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vector__SWIG_2(SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint1), SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint2)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Normalize, the coordinate setters and the getters take no object arguments, so none of
        /// them is followed by a pending-exception check.
        /// </summary>
        public void Normalize() {
            OCCwrapCSharpPINVOKE.Graphic3d_Vector_Normalize(swigCPtr);
        }

        public void SetCoord(double Xnew, double Ynew, double Znew) {
            OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetCoord(swigCPtr, Xnew, Ynew, Znew);
        }

        public void SetXCoord(double Xnew) {
            OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetXCoord(swigCPtr, Xnew);
        }

        public void SetYCoord(double Ynew) {
            OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetYCoord(swigCPtr, Ynew);
        }

        public void SetZCoord(double Znew) {
            OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetZCoord(swigCPtr, Znew);
        }

        /// <summary>
        /// Results are returned through the three ref arguments, and the pending native exception
        /// is checked afterwards.
        /// </summary>
        public void Coord(ref double AX, ref double AY, ref double AZ) {
            OCCwrapCSharpPINVOKE.Graphic3d_Vector_Coord(swigCPtr, ref AX, ref AY, ref AZ);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsNormalized() {
            return OCCwrapCSharpPINVOKE.Graphic3d_Vector_IsNormalized(swigCPtr);
        }

        public bool LengthZero() {
            return OCCwrapCSharpPINVOKE.Graphic3d_Vector_LengthZero(swigCPtr);
        }

        public double X() {
            return OCCwrapCSharpPINVOKE.Graphic3d_Vector_X(swigCPtr);
        }

        public double Y() {
            return OCCwrapCSharpPINVOKE.Graphic3d_Vector_Y(swigCPtr);
        }

        public double Z() {
            return OCCwrapCSharpPINVOKE.Graphic3d_Vector_Z(swigCPtr);
        }

        /// <summary>
        /// Static comparison of two wrappers, passed by pointer. A null one becomes a zero pointer
        /// through getCPtr.
        /// </summary>
        public static bool IsParallel(Graphic3d_Vector AV1, Graphic3d_Vector AV2) {
            bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Vector_IsParallel(Graphic3d_Vector.getCPtr(AV1), Graphic3d_Vector.getCPtr(AV2));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This overload takes raw doubles and needs no wrapper or exception check; the overload
        /// below takes an existing vector wrapper instead.
        /// </summary>
        public static double NormeOf(double AX, double AY, double AZ) {
            return OCCwrapCSharpPINVOKE.Graphic3d_Vector_NormeOf__SWIG_0(AX, AY, AZ);
        }

        public static double NormeOf(Graphic3d_Vector AVector) {
            double ret = OCCwrapCSharpPINVOKE.Graphic3d_Vector_NormeOf__SWIG_1(Graphic3d_Vector.getCPtr(AVector));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_Vector MakeCopy() {
            return new Graphic3d_Vector(OCCwrapCSharpPINVOKE.Graphic3d_Vector_MakeCopy(swigCPtr), true);
        }

        /// <summary>
        /// AsReference shares the wrapped object and its native lifetime, while AsCopy returns a
        /// separate owning copy through MakeCopy. Both dereference Ptr, so AsCopy throws on a
        /// default CRef.
        /// </summary>
        public struct CRef
        {
            public Graphic3d_Vector Ptr;

            public CRef(Graphic3d_Vector ptr)
            {
                Ptr = ptr;
            }

            public Graphic3d_Vector AsReference()
            {
                return Ptr;
            }

            public Graphic3d_Vector AsCopy()
            {
                return Ptr.MakeCopy();
            }
        }
    }
}
