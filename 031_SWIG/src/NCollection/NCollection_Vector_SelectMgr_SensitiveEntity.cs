/*
 * Exposes a native vector of sensitive entities: constructors create the native vector, accessors
 * return entity wrappers, and the nested Iterator walks it. The wrapper keeps two handles, its own
 * typed one and the upcast one held by NCollection_BaseVector, and both share the base's protected
 * ownership flag. Disposal runs from this class down: it deletes through the typed handle and
 * clears the flag, then the base only zeroes its handle. Calls whose native side can fail check
 * the pending-exception slot afterwards and rethrow it.
 */
namespace NCollection {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class NCollection_Vector_SelectMgr_SensitiveEntity : NCollection_BaseVector {
  /// <summary>
  /// Distinct from the base's private handle: this one keeps the pointer exactly as the native
  /// constructor returned it, and every method here passes it on.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Both handles come from the same cPtr, and the ownership flag is set once, in the base
  /// constructor.
  /// </summary>
  internal NCollection_Vector_SelectMgr_SensitiveEntity(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new modifier hides the base getCPtr so callers holding this type get the typed handle; a
  /// null argument becomes a zero handle.
  /// </summary>
  internal static new HandleRef getCPtr(NCollection_Vector_SelectMgr_SensitiveEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Vector_SelectMgr_SensitiveEntity() {
    Dispose();
  }

  /// <summary>
  /// Order matters: swigCMemOwn is shared with the base, so clearing it before base.Dispose keeps
  /// the base out of its owning branch, which throws MethodAccessException.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_NCollection_Vector_SelectMgr_SensitiveEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr because NCollection_BaseAllocator
  /// derives from Standard_Transient.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity(int theIncrement, NCollection_BaseAllocator theAlloc) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_0(theIncrement, Standard.Standard_Transient.getCPtr(theAlloc)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vector_SelectMgr_SensitiveEntity(int theIncrement) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_1(theIncrement), true) {
  }

  public NCollection_Vector_SelectMgr_SensitiveEntity() : this(OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_2(), true) {
  }

  /// <summary>
  /// A null theOther reaches the native copy constructor as a zero pointer, since getCPtr maps null
  /// to a zero handle.
  /// </summary>
  public NCollection_Vector_SelectMgr_SensitiveEntity(NCollection_Vector_SelectMgr_SensitiveEntity theOther) : this(OCCwrapCSharpPINVOKE.new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_3(NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    return OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Length(swigCPtr);
  }

  public int Size() {
    return OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Size(swigCPtr);
  }

  public int Lower() {
    return OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Lower(swigCPtr);
  }

  public int Upper() {
    return OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Upper(swigCPtr);
  }

  public bool IsEmpty() {
    return OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_IsEmpty(swigCPtr);
  }

  /// <summary>
  /// theOwnAllocator is forwarded as given; the one-argument overload below calls a separate native
  /// entry without it.
  /// </summary>
  public void Assign(NCollection_Vector_SelectMgr_SensitiveEntity theOther, bool theOwnAllocator) {
    OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_0(swigCPtr, NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theOther), theOwnAllocator);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Assign(NCollection_Vector_SelectMgr_SensitiveEntity theOther) {
    OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_1(swigCPtr, NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr.SelectMgr_SensitiveEntity Append(SelectMgr.SelectMgr_SensitiveEntity theValue) {
    // The result wrapper is built before the pending-exception check, so if the native call failed
    // it is dropped without being returned.
    SelectMgr.SelectMgr_SensitiveEntity ret = new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Append(swigCPtr, Standard.Standard_Transient.getCPtr(theValue)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr.SelectMgr_SensitiveEntity Appended() {
    // This and each accessor below wrap the native result in a new owning object, so two calls for
    // the same element give two distinct managed wrappers.
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Appended(swigCPtr), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity Value(int theIndex) {
    // theIndex is passed on with no range check on the managed side.
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Value(swigCPtr, theIndex), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity First() {
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_First(swigCPtr), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity ChangeFirst() {
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_ChangeFirst(swigCPtr), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity Last() {
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Last(swigCPtr), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity ChangeLast() {
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_ChangeLast(swigCPtr), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity ChangeValue(int theIndex) {
    return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_ChangeValue(swigCPtr, theIndex), true);
  }

  public SelectMgr.SelectMgr_SensitiveEntity SetValue(int theIndex, SelectMgr.SelectMgr_SensitiveEntity theValue) {
    // As in Append, the returned wrapper exists before the exception check runs.
    SelectMgr.SelectMgr_SensitiveEntity ret = new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theValue)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Walks a vector through a native iterator with its own lifetime; a loop constructs it or calls
  /// Init, then reads Value() and calls Next() while More() is true.
  /// </summary>
  public class Iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(NCollection_Vector_SelectMgr_SensitiveEntity.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Iterator() {
      Dispose();
    }

    /// <summary>
    /// The same single-release rule as the vector applies: the flag is cleared before the delete,
    /// and the zeroed handle makes later calls skip the release.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Takes no vector; Init can attach one afterwards.
    /// </summary>
    public Iterator() : this(OCCwrapCSharpPINVOKE.new_Iterator__SWIG_0(), true) {
    }

    /// <summary>
    /// theToEnd is forwarded as given; the overload below omits it and uses a separate native
    /// entry.
    /// </summary>
    public Iterator(NCollection_Vector_SelectMgr_SensitiveEntity theVector, bool theToEnd) : this(OCCwrapCSharpPINVOKE.new_Iterator__SWIG_1(NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theVector), theToEnd), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Iterator(NCollection_Vector_SelectMgr_SensitiveEntity theVector) : this(OCCwrapCSharpPINVOKE.new_Iterator__SWIG_2(NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theVector)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Points this existing iterator at theVector, rethrowing if the native call recorded an
    /// exception.
    /// </summary>
    public void Init(NCollection_Vector_SelectMgr_SensitiveEntity theVector) {
      OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Init(swigCPtr, NCollection_Vector_SelectMgr_SensitiveEntity.getCPtr(theVector));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool More() {
      return OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_More(swigCPtr);
    }

    public void Next() {
      OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Next(swigCPtr);
    }

    public void Previous() {
      OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Previous(swigCPtr);
    }

    public SelectMgr.SelectMgr_SensitiveEntity Value() {
      // Value and ChangeValue each return a new owning wrapper around the native result.
      return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Value(swigCPtr), true);
    }

    public SelectMgr.SelectMgr_SensitiveEntity ChangeValue() {
      return new SelectMgr.SelectMgr_SensitiveEntity(OCCwrapCSharpPINVOKE.NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_ChangeValue(swigCPtr), true);
    }

  }

}

}
