/*
 * Declares twenty-two opaque wrapper classes, each holding one native address inside a HandleRef
 * and offering only construction and pointer retrieval. Code in the same assembly builds an
 * instance from a raw IntPtr through the internal constructor. When that address must go back to
 * native code, it turns the instance into a HandleRef again with the static getCPtr. Each instance
 * keeps its own private handle, and the classes share no state. The classes differ only in their
 * names, so each pointer kind gets a separate type that the compiler keeps apart.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Instances are opaque: no member reads or changes what the address points to, so a caller can
    /// only hold one and hand it back through getCPtr. Outside this assembly the protected
    /// constructor is the only one reachable, and only from a subclass.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t {
        /// <summary>
        /// Only the two constructors assign this field, and it never changes afterwards, so the
        /// address an instance carries is fixed for its whole life. Because the field is private,
        /// getCPtr is the only way other code can read it.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Stores cPtr unchanged, with this object as the HandleRef wrapper. While the HandleRef is
        /// being passed to a platform invoke call, that wrapper reference keeps this instance from
        /// being collected until the call returns.
        /// </summary>
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Leaves the object with a zero address and a null wrapper, so getCPtr on such an instance
        /// yields the same handle as getCPtr(null).
        /// </summary>
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        /// <summary>
        /// Maps a null reference to an empty handle instead of throwing, so native code receives a
        /// null pointer. Example: getCPtr(null) gives Handle == IntPtr.Zero. An instance built from
        /// address 0x1000 gives back a HandleRef whose Handle is 0x1000 and whose Wrapper is that
        /// same instance.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_false_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Same layout as the class above, with a name that differs only in the final true/false token.
    /// Because the two are unrelated types, passing a wrapper of one kind to the other's getCPtr is
    /// a compile error.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t {
        /// <summary>
        /// Each class has its own copy of this field; nothing links an instance of this type to one
        /// of the sibling type, even if both hold the same address.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// A zero cPtr is accepted as is. The resulting object then reports a zero Handle from
        /// getCPtr, which the native side cannot tell apart from passing null.
        /// </summary>
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        /// <summary>
        /// HandleRef is a struct, so the stored value is returned as a copy, and callers cannot
        /// change this instance's address through it.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec2d_t__Iterator_gp_Vec2d_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// No Equals or GetHashCode override exists. Two instances wrapping the same native address are
    /// therefore different objects to == and to hash-based collections. Compare getCPtr(x).Handle
    /// values when address identity matters.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t {
        /// <summary>
        /// Holds both the address and a reference back to the owning instance. That back reference
        /// is what ties the instance's lifetime to the calls that use the handle.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Because this constructor is internal, only code compiled into the same assembly can
        /// attach a raw address to a new wrapper of this type.
        /// </summary>
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Since swigCPtr is private, a subclass built through this constructor cannot set a real
        /// address afterwards, so its instances always report IntPtr.Zero.
        /// </summary>
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        /// <summary>
        /// Go through this method rather than the field, since it is the only member that accepts a
        /// null argument. Passing null yields a zero address rather than a NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_false_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Follows the same pattern, and like its siblings has no destructor, Dispose or finalizer.
    /// Dropping the last reference to an instance runs no code against the memory the address
    /// points to.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t(IntPtr cPtr, bool futureUse) {
            // Only the IntPtr value is kept. This wrapper takes no part in allocating or releasing
            // whatever lives at that address.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t() {
            // The wrapper is null here because no instance needs to be kept alive for a zero
            // address.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_Vec_t__Iterator_gp_Vec_true_t obj) {
            // For an object made by the protected constructor, both branches agree: obj is not
            // null, so the stored field is returned, and its Handle is IntPtr.Zero just as in the
            // null branch.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address of the kind named by the XYZ and false tokens. As with its siblings, any
    /// work on the target has to happen in native calls that receive the handle from getCPtr.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t(IntPtr cPtr, bool futureUse) {
            // The HandleRef constructor takes the wrapper object first and the address second.
            // Putting null in place of this, as the protected constructor does, removes the
            // keep-alive link.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_false_t obj) {
            // Returns the same handle on every call for a given instance, because the field never
            // changes after construction.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Pairs with the class above: both share the XYZ element token and differ only in the last
    /// flag of the name.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t(IntPtr cPtr, bool futureUse) {
            // IntPtr is pointer-sized, 4 bytes in a 32-bit process and 8 in a 64-bit one, so the
            // stored address keeps its full width on either.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t() {
            // An instance created this way still counts as non-null to getCPtr; the zero comes
            // from the field, not from the null check.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XYZ_t__Iterator_gp_XYZ_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Same shape again, for the XY and false tokens. Because the class is not sealed, the
    /// protected constructor lets subclasses exist, but they inherit no public members beyond those
    /// of object.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t(IntPtr cPtr, bool futureUse) {
            // Nothing checks the address against its class's kind. The caller in this assembly
            // must pass an address of the matching kind, since the type name is the only record of
            // it.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_false_t obj) {
            // Example: for a wrapper w made from address 0x2A0, getCPtr(w).Handle is 0x2A0 and
            // getCPtr(w).Wrapper is w. After w = null, getCPtr(w).Handle is IntPtr.Zero.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Sibling of the class above with the true flag. The two cannot be converted to each other,
    /// since neither derives from the other.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t(IntPtr cPtr, bool futureUse) {
            // Binding this into the handle has a consequence: as long as a call receiving the
            // handle is running, this object cannot be collected.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_gp_XY_t__Iterator_gp_XY_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address for the EdgeData element token with the false flag, in the same form as the
    /// earlier classes.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t {
        /// <summary>
        /// Not marked readonly, but no code outside the constructors writes it.
        /// </summary>
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t(IntPtr cPtr, bool futureUse) {
            // The object is fully set up once this assignment runs. No other field exists, so
            // there is no further state to initialise.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_false_t obj) {
            // The conditional returns before touching obj.swigCPtr when obj is null, so the field
            // is only dereferenced on a real instance.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Same as the class above except for the final true token in the name.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_EdgeData_t__Iterator_HLRBRep_EdgeData_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address for the FaceData element token with the false flag. Instances of this and
    /// the EdgeData classes are not interchangeable, even though all their members match.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_false_t(IntPtr cPtr, bool futureUse) {
            // An instance made here with a zero cPtr and one made by the protected constructor
            // both report a zero Handle. They differ only in Wrapper, which is this for the former
            // and null for the latter.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_false_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Counterpart of the class above carrying the true token.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_HLRBRep_FaceData_t__Iterator_HLRBRep_FaceData_true_t obj) {
            // A handle from here and one from the false-token class above can hold the same Handle
            // value; only the static types of the wrappers that produced them differ.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address for the int element token with the false flag. Despite that token, the
    /// class stores no integer values itself, only the address in swigCPtr.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_false_t(IntPtr cPtr, bool futureUse) {
            // cPtr is stored as given, with no adjustment or offset.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_false_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Same as the class above, with the true token in place of false.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_int_t__Iterator_int_true_t obj) {
            // Static, so it can be called with a null argument, which an instance method could
            // not.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address whose name carries the BSplineCurve tokens and the false flag. Like every
    /// class here, it gives no access to the target beyond its address.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_false_t(IntPtr cPtr, bool futureUse) {
            // Constructing a second wrapper around an address already held by another instance is
            // allowed. Each then keeps itself alive during its own calls, independently of the
            // other.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_false_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// The true-flag sibling of the BSplineCurve class above.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_true_t() {
            // Gives a subclass a usable, non-null object even when it has no native address to
            // carry.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_BSplineCurve_t_t__Iterator_opencascade__handleT_Geom_BSplineCurve_t_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address for the Geom_Curve tokens with the false flag. It is a distinct type from
    /// the BSplineCurve wrappers, and no conversion exists between them.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_false_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_false_t obj) {
            // Never returns a handle with a non-zero address unless an instance was built through
            // the internal constructor with that address.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// The true-flag counterpart of the class above.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Curve_t_t__Iterator_opencascade__handleT_Geom_Curve_t_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address for the Geom_Surface tokens with the false flag, following the same
    /// three-member layout.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_false_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_false_t obj) {
            // HandleRef values returned here are used by value. Storing one elsewhere keeps a
            // reference to the wrapper but does not keep the native target alive.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Same as the class above, except for the final true token.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Geom_Surface_t_t__Iterator_opencascade__handleT_Geom_Surface_t_true_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// Wraps an address for the Standard_Transient tokens with the false flag, in the same form as
    /// the other classes.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_false_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_false_t(IntPtr cPtr, bool futureUse) {
            // As in every sibling, the address is stored verbatim together with a back reference
            // to this instance.
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_false_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_false_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
    
    /// <summary>
    /// The last class, pairing with the one above through the true token. Like all the others, it
    /// holds a single private handle and nothing else.
    /// </summary>
    public class SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_true_t {
        private HandleRef swigCPtr;
        
        internal SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_true_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        protected SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_true_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        
        internal static HandleRef getCPtr(SWIGTYPE_p_NCollection_StlIteratorT_std__random_access_iterator_tag_NCollection_Array1T_opencascade__handleT_Standard_Transient_t_t__Iterator_opencascade__handleT_Standard_Transient_t_true_t obj) {
            // Yields IntPtr.Zero for a null argument and the stored handle otherwise, matching
            // every other getCPtr here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
    }
}
