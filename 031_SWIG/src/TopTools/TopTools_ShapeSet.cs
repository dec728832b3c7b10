/*
 * Wraps a native shape set for managed callers. Add registers a shape and returns an integer
 * index, Shape and Index convert between index and shape, and NbShapes reports the count. The
 * Dump, Write and Read members, with their geometry variants, move the whole set or one shape
 * through native streams. SetProgress and GetProgress attach and fetch a progress indicator. This
 * is a root wrapper that implements IDisposable itself, and its virtual members can be overridden
 * in C#.
 */
namespace TopTools {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class TopTools_ShapeSet : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so that derived wrapper classes can read and clear the ownership flag in their own
    /// Dispose.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Called with true by the public constructor. A wrapper created with false never deletes the
    /// native set.
    /// </summary>
    internal TopTools_ShapeSet(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, which reaches native code as a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(TopTools_ShapeSet obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer funnels into Dispose, so cleanup follows one path whether or not Dispose was
    /// called explicitly.
    /// </summary>
    ~TopTools_ShapeSet() {
      Dispose();
    }

    /// <summary>
    /// Virtual so derived wrappers can override it and chain back here. The lock, the flag cleared
    /// before the delete, and the zeroed handle together make repeated or concurrent calls delete
    /// at most once. There is no base call because this class has no wrapped base.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TopTools_ShapeSet(swigCPtr);
            }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public TopTools_ShapeSet() : this(OCCwrapCSharpPINVOKE.new_TopTools_ShapeSet(), true) {
    }

    /// <summary>
    /// The format number is stored natively and is not validated on the managed side; FormatNb
    /// reads it back.
    /// </summary>
    public void SetFormatNb(int theFormatNb) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_SetFormatNb(swigCPtr, theFormatNb);
    }

    public int FormatNb() {
      return OCCwrapCSharpPINVOKE.TopTools_ShapeSet_FormatNb(swigCPtr);
    }

    public virtual void Clear() {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Clear(swigCPtr);
    }

    /// <summary>
    /// Returns the index that native code assigns to the shape. Pair it with Shape(I) and Index(S)
    /// to move between the two forms.
    /// </summary>
    public int Add(TopoDS.TopoDS_Shape S) {
      int ret = OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Add(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopoDS.TopoDS_Shape Shape(int I) {
      return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Shape(swigCPtr, I), true);
    }

    public int Index(TopoDS.TopoDS_Shape S) {
      int ret = OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Index(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both accessors return non-owning wrappers, so disposing them never deletes the native
    /// location set.
    /// </summary>
    public SWIGTYPE_p_TopTools_LocationSet Locations() {
      return new SWIGTYPE_p_TopTools_LocationSet(OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Locations(swigCPtr), false);
    }

    public SWIGTYPE_p_TopTools_LocationSet ChangeLocations() {
      return new SWIGTYPE_p_TopTools_LocationSet(OCCwrapCSharpPINVOKE.TopTools_ShapeSet_ChangeLocations(swigCPtr), false);
    }

    /// <summary>
    /// The returned stream wrapper is created with ownership false around the pointer native code
    /// returns.
    /// </summary>
    public SWIGTYPE_p_Standard_OStream DumpExtent(SWIGTYPE_p_Standard_OStream OS) {
      SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TopTools_ShapeSet_DumpExtent__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(OS)), false);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ref keyword does not reassign S here: only S's native pointer is passed, so any output
    /// lands in the object S already wraps.
    /// </summary>
    public void DumpExtent(ref TCollection.TCollection_AsciiString S) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_DumpExtent__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// These overloads act on the whole set; the overloads that take a shape act on that single
    /// shape.
    /// </summary>
    public virtual void Dump(SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Dump__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Write(SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Write__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Read(SWIGTYPE_p_Standard_IStream IS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Read__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(IS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Dump(TopoDS.TopoDS_Shape S, SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Dump__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Write(TopoDS.TopoDS_Shape S, SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Write__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// As with DumpExtent, S is never reassigned. The native read works through the pointer of the
    /// shape object passed in.
    /// </summary>
    public void Read(ref TopoDS.TopoDS_Shape S, SWIGTYPE_p_Standard_IStream IS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Read__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIGTYPE_p_Standard_IStream.getCPtr(IS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The geometry members follow the same pattern: forward to native code, then rethrow any
    /// pending exception.
    /// </summary>
    public virtual void AddGeometry(TopoDS.TopoDS_Shape S) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_AddGeometry(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void DumpGeometry(SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_DumpGeometry__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void WriteGeometry(SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_WriteGeometry__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void ReadGeometry(SWIGTYPE_p_Standard_IStream IS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_ReadGeometry__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(IS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void DumpGeometry(TopoDS.TopoDS_Shape S, SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_DumpGeometry__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void WriteGeometry(TopoDS.TopoDS_Shape S, SWIGTYPE_p_Standard_OStream OS) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_WriteGeometry__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), SWIGTYPE_p_Standard_OStream.getCPtr(OS));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// T crosses the boundary as its integer value, and S is again passed by pointer only.
    /// </summary>
    public virtual void ReadGeometry(TopAbs.TopAbs_ShapeEnum T, SWIGTYPE_p_Standard_IStream IS, ref TopoDS.TopoDS_Shape S) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_ReadGeometry__SWIG_1(swigCPtr, (int)T, SWIGTYPE_p_Standard_IStream.getCPtr(IS), TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the native pointers of S1 and S2 are passed, so the S1 reference itself is not
    /// replaced.
    /// </summary>
    public virtual void AddShapes(ref TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_AddShapes(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The shape type goes as an int, and S is passed by pointer.
    /// </summary>
    public virtual void Check(TopAbs.TopAbs_ShapeEnum T, ref TopoDS.TopoDS_Shape S) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_Check(swigCPtr, (int)T, TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbShapes() {
      return OCCwrapCSharpPINVOKE.TopTools_ShapeSet_NbShapes(swigCPtr);
    }

    /// <summary>
    /// The indicator is passed through Standard_Transient.getCPtr, that is, as its base-class
    /// pointer.
    /// </summary>
    public void SetProgress(Message.Message_ProgressIndicator PR) {
      OCCwrapCSharpPINVOKE.TopTools_ShapeSet_SetProgress(swigCPtr, Standard.Standard_Transient.getCPtr(PR));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a new owning wrapper, so two calls yield two distinct C# objects.
    /// </summary>
    public Message.Message_ProgressIndicator GetProgress() {
      return new Message.Message_ProgressIndicator(OCCwrapCSharpPINVOKE.TopTools_ShapeSet_GetProgress(swigCPtr), true);
    }

}

}
