/*
 * Lets C# code drive a native transfer-process object through a thin wrapper. Each public method
 * passes the wrapped handle to a matching static entry point on SWIG.OCCwrapCSharpPINVOKE,
 * together with the native pointer of each object argument taken with getCPtr, and returns what
 * comes back. Object results are wrapped in new C# instances that own the returned pointer, while
 * ints, bools and strings are returned directly. Calls that pass object arguments look at the
 * shared pending-exception slot right after the native call and rethrow what it holds. Dispose
 * releases the handle and ownership flag held in the base class, after which every call passes a
 * zero pointer to the native side.
 */
namespace Transfer {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Declares no fields of its own; the swigCPtr handle and swigCMemOwn flag used by every method
/// below are inherited from MMgt.MMgt_TShared and set by the base constructor.
/// </summary>
public class Transfer_ProcessForTransient : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn true this instance deletes the native
  /// object in Dispose; with false it only drops its handle. The public constructors and DownCast
  /// all pass true.
  /// </summary>
  internal Transfer_ProcessForTransient(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// Releases the native object at most once. The whole sequence runs under lock(this), so two
  /// threads disposing the same wrapper cannot both reach the delete call.
  /// </summary>
  public override void Dispose() {
	  lock(this) {
	    // A zero handle means the wrapper was already disposed. The delete is then skipped, but
	    // SuppressFinalize and base.Dispose still run on every call.
	    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
	      if(swigCMemOwn) {
		// The ownership flag is cleared before the native delete, so a repeated Dispose (even a
		// reentrant one, since C# locks are reentrant) sees false and cannot delete the same
		// pointer twice.
		swigCMemOwn = false;
		// Only owning wrappers reach this delete; a non-owning wrapper skips it and just has its
		// handle zeroed below.
		SWIG.OCCwrapCSharpPINVOKE.delete_Transfer_ProcessForTransient(swigCPtr);
	      }
	      // Zeroing the handle is what turns later Dispose calls into no-ops at the check above.
	      // Any method called afterwards passes a zero pointer.
	      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
	    }
	    // The cleanup a finalizer would do has just run, so the runtime is told not to finalize
	    // this instance.
	    global::System.GC.SuppressFinalize(this);
	    // Base cleanup runs last and still inside the lock, after the handle it shares with this
	    // class has already been zeroed.
	    base.Dispose();
	  }
	 }

  /// <summary>
  /// Creates and owns a new native object, with nb passed through unchanged. Unlike the
  /// constructors that take a messenger, no pending-exception check follows.
  /// </summary>
  public Transfer_ProcessForTransient(int nb) : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_0(nb), true) {
  }

  /// <summary>
  /// Uses its own native entry point, so whatever sizing the native side applies without nb is not
  /// chosen here.
  /// </summary>
  public Transfer_ProcessForTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_1(), true) {
  }

  /// <summary>
  /// The messenger crosses over only as the native pointer returned by Standard_Transient.getCPtr.
  /// </summary>
  public Transfer_ProcessForTransient(Message.Message_Messenger printer, int nb) : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_2(Standard.Standard_Transient.getCPtr(printer), nb), true) {
    // This check runs only after the chained constructor has stored the returned pointer with
    // ownership. A pending native error is therefore thrown after the wrapper's fields are already
    // set.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form, but reaches a separate entry point that receives no nb.
  /// </summary>
  public Transfer_ProcessForTransient(Message.Message_Messenger printer) : this(SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_3(Standard.Standard_Transient.getCPtr(printer)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear and Clean are distinct native entry points that take only the handle. Neither passes an
  /// object, so neither checks for a pending exception.
  /// </summary>
  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Clear(swigCPtr);
  }

  public void Clean() {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Clean(swigCPtr);
  }

  /// <summary>
  /// nb is sent unchanged; no range check is made on the C# side, so a zero or negative value goes
  /// straight to the native call.
  /// </summary>
  public void Resize(int nb) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Resize(swigCPtr, nb);
  }

  /// <summary>
  /// Only the actor's native pointer is sent. Actor() below returns a fresh wrapper, not this C#
  /// object.
  /// </summary>
  public void SetActor(Transfer_ActorOfProcessForTransient actor) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetActor(swigCPtr, Standard.Standard_Transient.getCPtr(actor));
    // Retrieve hands back the exception waiting in the shared pending slot. Because the check
    // comes before return, the caller never sees a normal completion once the slot is set. The
    // same pattern follows every call below that passes an object argument.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_ActorOfProcessForTransient Actor() {
    // Each call builds a new owning wrapper around the returned pointer, so reference equality
    // with the actor given to SetActor does not hold. Only the handle is passed, so there is no
    // pending-exception check.
    Transfer_ActorOfProcessForTransient ret = new Transfer_ActorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Actor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Looks up by the start object's native pointer. A new Transfer_Binder wrapper is always
  /// constructed, so the C# result is never null; callers must inspect the wrapper instead of
  /// testing for null.
  /// </summary>
  public Transfer_Binder Find(Standard.Standard_Transient start) {
    Transfer_Binder ret = new Transfer_Binder(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Find(swigCPtr, Standard.Standard_Transient.getCPtr(start)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean directly. IsAlreadyUsed below follows the same shape through a
  /// different entry point.
  /// </summary>
  public bool IsBound(Standard.Standard_Transient start) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsBound(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAlreadyUsed(Standard.Standard_Transient start) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsAlreadyUsed(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bind and Rebind send the same pair of pointers to separate entry points. Which of them accepts
  /// a start that already has an entry is decided natively.
  /// </summary>
  public void Bind(Standard.Standard_Transient start, Transfer_Binder binder) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Bind(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(binder));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rebind(Standard.Standard_Transient start, Transfer_Binder binder) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Rebind(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(binder));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned bool is the native result as is; nothing on this side records whether an entry
  /// existed.
  /// </summary>
  public bool Unbind(Standard.Standard_Transient start) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Unbind(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Find, this always wraps whatever pointer comes back in a new owning Transfer_Binder, but
  /// it goes through its own native entry point.
  /// </summary>
  public Transfer_Binder FindElseBind(Standard.Standard_Transient start) {
    Transfer_Binder ret = new Transfer_Binder(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_FindElseBind(swigCPtr, Standard.Standard_Transient.getCPtr(start)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The messenger is sent as a native pointer. Messenger() below returns a fresh owning wrapper
  /// each time, not the object passed here.
  /// </summary>
  public void SetMessenger(Message.Message_Messenger messenger) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetMessenger(swigCPtr, Standard.Standard_Transient.getCPtr(messenger));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message.Message_Messenger Messenger() {
    Message.Message_Messenger ret = new Message.Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Messenger(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// tracelev goes through unchanged and TraceLevel() reads the native value back; no clamping
  /// happens here.
  /// </summary>
  public void SetTraceLevel(int tracelev) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetTraceLevel(swigCPtr, tracelev);
  }

  public int TraceLevel() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_TraceLevel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The message argument is converted with Message_Msg.getCPtr, not the Standard_Transient
  /// accessor used for start. SendWarning and SendMsg convert their message the same way.
  /// </summary>
  public void SendFail(Standard.Standard_Transient start, Message.Message_Msg amsg) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SendFail(swigCPtr, Standard.Standard_Transient.getCPtr(start), Message.Message_Msg.getCPtr(amsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendWarning(Standard.Standard_Transient start, Message.Message_Msg amsg) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SendWarning(swigCPtr, Standard.Standard_Transient.getCPtr(start), Message.Message_Msg.getCPtr(amsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SendMsg(Standard.Standard_Transient start, Message.Message_Msg amsg) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SendMsg(swigCPtr, Standard.Standard_Transient.getCPtr(start), Message.Message_Msg.getCPtr(amsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mess and orig are handed to the interop layer as C# strings. The two-argument overload below
  /// calls a distinct entry point rather than supplying a value for orig from C#.
  /// </summary>
  public void AddFail(Standard.Standard_Transient start, string mess, string orig) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddFail__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(start), mess, orig);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFail(Standard.Standard_Transient start, string mess) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddFail__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(start), mess);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddError mirrors AddFail's pair of string overloads: the presence of orig picks which of the
  /// two native entry points runs.
  /// </summary>
  public void AddError(Standard.Standard_Transient start, string mess, string orig) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddError__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(start), mess, orig);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddError(Standard.Standard_Transient start, string mess) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddError__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(start), mess);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A third AddFail overload taking a structured message; C# overload resolution on the argument
  /// types alone decides which of the three native variants is called.
  /// </summary>
  public void AddFail(Standard.Standard_Transient start, Message.Message_Msg amsg) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddFail__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(start), Message.Message_Msg.getCPtr(amsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddWarning has the same three shapes as AddFail, each with its own entry point.
  /// </summary>
  public void AddWarning(Standard.Standard_Transient start, string mess, string orig) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddWarning__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(start), mess, orig);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(Standard.Standard_Transient start, string mess) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddWarning__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(start), mess);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(Standard.Standard_Transient start, Message.Message_Msg amsg) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddWarning__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(start), Message.Message_Msg.getCPtr(amsg));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mend with and without pref are separate native entry points; no value for pref is filled in on
  /// this side.
  /// </summary>
  public void Mend(Standard.Standard_Transient start, string pref) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Mend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(start), pref);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mend(Standard.Standard_Transient start) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Mend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface.Interface_Check Check(Standard.Standard_Transient start) {
    // The returned check is wrapped with ownership, so disposing it deletes the native check
    // object the pointer refers to.
    Interface.Interface_Check ret = new Interface.Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Check(swigCPtr, Standard.Standard_Transient.getCPtr(start)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both start and res are sent only as native pointers; FindTransient below reads a result back
  /// for a start.
  /// </summary>
  public void BindTransient(Standard.Standard_Transient start, Standard.Standard_Transient res) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_BindTransient(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(res));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard.Standard_Transient FindTransient(Standard.Standard_Transient start) {
    // The result is always wrapped as the base Standard_Transient, whatever the native object's
    // real type. A typed wrapper needs a static DownCast, such as the one at the end of this
    // class.
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_FindTransient(swigCPtr, Standard.Standard_Transient.getCPtr(start)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BindMultiple sends only start; AddMultiple sends a start and a res. Both are keyed by native
  /// pointer.
  /// </summary>
  public void BindMultiple(Standard.Standard_Transient start) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_BindMultiple(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMultiple(Standard.Standard_Transient start, Standard.Standard_Transient res) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddMultiple(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(res));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// atype also goes through Standard_Transient.getCPtr. val is passed as its current native
  /// pointer and the C# variable is never reassigned, so the only output visible in C# is the
  /// returned bool.
  /// </summary>
  public bool FindTypedTransient(Standard.Standard_Transient start, Standard.Standard_Type atype, Standard.Standard_Transient val) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_FindTypedTransient(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(atype), Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as FindTypedTransient, but starts from a binder instead of a start object.
  /// </summary>
  public bool GetTypedTransient(Transfer_Binder binder, Standard.Standard_Type atype, Standard.Standard_Transient val) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_GetTypedTransient(swigCPtr, Standard.Standard_Transient.getCPtr(binder), Standard.Standard_Transient.getCPtr(atype), Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NbMapped, Mapped and MapItem take or return plain ints with no pending-exception check.
  /// </summary>
  public int NbMapped() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_NbMapped(swigCPtr);
    return ret;
  }

  public Standard.Standard_Transient Mapped(int num) {
    // num is passed unchanged. This side does no bounds check, so an index outside what NbMapped
    // reports is handled entirely by the native call, and the returned pointer is wrapped with
    // ownership either way.
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Mapped(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// The index comes straight from the native side; no translation between index bases happens
  /// here.
  /// </summary>
  public int MapIndex(Standard.Standard_Transient start) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_MapIndex(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_Binder MapItem(int num) {
    Transfer_Binder ret = new Transfer_Binder(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_MapItem(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// SetRoot passes start, so it checks for a pending exception; SetRootManagement passes only a
  /// bool and does not.
  /// </summary>
  public void SetRoot(Standard.Standard_Transient start) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetRoot(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRootManagement(bool stat) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetRootManagement(swigCPtr, stat);
  }

  /// <summary>
  /// NbRoots, Root and RootItem use int positions with no C#-side range check or pending-exception
  /// check; RootIndex maps a start back to such a position.
  /// </summary>
  public int NbRoots() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_NbRoots(swigCPtr);
    return ret;
  }

  public Standard.Standard_Transient Root(int num) {
    // Wrapped as the base Standard_Transient with ownership; each call yields a new wrapper.
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Root(swigCPtr, num), true);
    return ret;
  }

  public Transfer_Binder RootItem(int num) {
    Transfer_Binder ret = new Transfer_Binder(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootItem(swigCPtr, num), true);
    return ret;
  }

  public int RootIndex(Standard.Standard_Transient start) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootIndex(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NestingLevel reads the native counter and ResetNestingLevel sets it back; neither takes an
  /// object argument.
  /// </summary>
  public int NestingLevel() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_NestingLevel(swigCPtr);
    return ret;
  }

  public void ResetNestingLevel() {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ResetNestingLevel(swigCPtr);
  }

  /// <summary>
  /// Recognize, Transferring and Transfer all take a start object and check for a pending exception
  /// before returning.
  /// </summary>
  public bool Recognize(Standard.Standard_Transient start) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Recognize(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_Binder Transferring(Standard.Standard_Transient start) {
    // Returns a new owning binder wrapper, never null on the C# side; Transfer below returns only
    // a bool through its own entry point.
    Transfer_Binder ret = new Transfer_Binder(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Transferring(swigCPtr, Standard.Standard_Transient.getCPtr(start)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Transfer(Standard.Standard_Transient start) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Transfer(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// err goes through as is and ErrorHandle() reads the native value back.
  /// </summary>
  public void SetErrorHandle(bool err) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetErrorHandle(swigCPtr, err);
  }

  public bool ErrorHandle() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ErrorHandle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// level and mode are passed unchanged alongside the binder and start pointers.
  /// </summary>
  public void StartTrace(Transfer_Binder binder, Standard.Standard_Transient start, int level, int mode) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_StartTrace(swigCPtr, Standard.Standard_Transient.getCPtr(binder), Standard.Standard_Transient.getCPtr(start), level, mode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual on the C# side; this implementation forwards the start and messenger pointers to the
  /// native entry point.
  /// </summary>
  public virtual void PrintTrace(Standard.Standard_Transient start, Message.Message_Messenger S) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_PrintTrace(swigCPtr, Standard.Standard_Transient.getCPtr(start), Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// alevel is sent without a range check; only the handle and an int go over, so there is no
  /// pending-exception check.
  /// </summary>
  public bool IsLooping(int alevel) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsLooping(swigCPtr, alevel);
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient RootResult(bool withstart) {
    // Each result query returns a new owning iterator wrapper. The parameterless overload below
    // reaches a separate entry point rather than passing a default withstart from here.
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootResult__SWIG_0(swigCPtr, withstart), true);
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient RootResult() {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootResult__SWIG_1(swigCPtr), true);
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient CompleteResult(bool withstart) {
    // CompleteResult follows the same two-overload pattern as RootResult.
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CompleteResult__SWIG_0(swigCPtr, withstart), true);
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient CompleteResult() {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CompleteResult__SWIG_1(swigCPtr), true);
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient AbnormalResult() {
    // Returns a new owning iterator, again without a pending-exception check because only the
    // handle is passed.
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AbnormalResult(swigCPtr), true);
    return ret;
  }

  public Interface.Interface_CheckIterator CheckList(bool erronly) {
    // erronly goes through unchanged; the returned check iterator is a new owning wrapper.
    Interface.Interface_CheckIterator ret = new Interface.Interface_CheckIterator(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CheckList(swigCPtr, erronly), true);
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient ResultOne(Standard.Standard_Transient start, int level, bool withstart) {
    // start, level and withstart are all sent natively. The two-argument overload below uses its
    // own entry point instead of a C# default for withstart.
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ResultOne__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(start), level, withstart), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient ResultOne(Standard.Standard_Transient start, int level) {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ResultOne__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(start), level), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface.Interface_CheckIterator CheckListOne(Standard.Standard_Transient start, int level, bool erronly) {
    // CheckListOne and IsCheckListEmpty take the same three arguments, one returning an owning
    // iterator and the other a bool.
    Interface.Interface_CheckIterator ret = new Interface.Interface_CheckIterator(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CheckListOne(swigCPtr, Standard.Standard_Transient.getCPtr(start), level, erronly), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCheckListEmpty(Standard.Standard_Transient start, int level, bool erronly) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsCheckListEmpty(swigCPtr, Standard.Standard_Transient.getCPtr(start), level, erronly);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveResult(Standard.Standard_Transient start, int level, bool compute) {
    // The overload without compute calls a separate entry point; nothing on this side chooses a
    // value for compute.
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RemoveResult__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(start), level, compute);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveResult(Standard.Standard_Transient start, int level) {
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RemoveResult__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(start), level);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual like PrintTrace; this implementation returns the native int unchanged after the
  /// pending-exception check.
  /// </summary>
  public virtual int CheckNum(Standard.Standard_Transient start) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CheckNum(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProgress(Message.Message_ProgressIndicator theProgress) {
    // The progress indicator is sent as a native pointer. GetProgress below wraps whatever pointer
    // is current in a new owning wrapper.
    SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetProgress(swigCPtr, Standard.Standard_Transient.getCPtr(theProgress));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message.Message_ProgressIndicator GetProgress() {
    Message.Message_ProgressIndicator ret = new Message.Message_ProgressIndicator(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_GetProgress(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so no instance handle is involved; the string comes straight back from the native
  /// call.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_get_type_name();
    return ret;
  }

  /// <summary>
  /// Static. Whatever pointer the native cast returns, including a zero pointer, is wrapped in a
  /// new owning instance, so the C# result is never null.
  /// </summary>
  public static Transfer_ProcessForTransient DownCast(Standard.Standard_Transient T) {
    Transfer_ProcessForTransient ret = new Transfer_ProcessForTransient(SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
