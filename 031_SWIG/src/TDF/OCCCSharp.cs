/*
 * Wraps native label tools, transactions and comment attributes in .NET classes, with every
 * operation forwarded through OCCwrapCSharpPINVOKE. Each wrapper holds a native pointer in a
 * HandleRef, plus a flag saying whether this wrapper must delete that native object. Arguments
 * reach native code as handles taken from each type's getCPtr, and a null wrapper becomes a zero
 * handle. After many of the calls, an error recorded on the native side is rethrown as a .NET
 * exception. Disposal, explicit or from the finalizer, deletes an owned native object at most once
 * and then zeroes the handle.
 */
namespace TDF {
	using global::System;
	using global::System.Runtime.InteropServices;
	using global::SWIG;

	/// <summary>
	/// Exposes only static operations on labels and data frameworks; an instance exists only to own
	/// a native object of its own, created by the public constructor and released by Dispose.
	/// </summary>
	public class TDF_Tool : IDisposable {
	  /// <summary>
	  /// Native pointer for this wrapper; the HandleRef keeps this wrapper reachable while a native
	  /// call that receives the handle is running.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True when Dispose must delete the native object; false for pointers that belong to some
	  /// other owner.
	  /// </summary>
	  protected bool swigCMemOwn;
	  /// <summary>
	  /// Set only by the three-argument constructor, and only when the wrapper does not own its
	  /// memory, so that the parent stays reachable for as long as this wrapper does.
	  /// </summary>
	  protected Object swigParent;

	  internal TDF_Tool(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Used for pointers that live inside another object; storing Parent stops the parent from
	  /// being collected while this non-owning view of its memory is still in use.
	  /// </summary>
	  internal TDF_Tool(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
		if (!cMemoryOwn) {
		  swigParent = Parent;
		}
	  }
	
	  /// <summary>
	  /// Lets a null wrapper be passed as a zero native pointer instead of throwing a
	  /// NullReferenceException.
	  /// </summary>
	  internal static HandleRef getCPtr(TDF_Tool obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
	  /// </summary>
	  ~TDF_Tool() {
	    Dispose();
	  }

	  /// <summary>
	  /// Idempotent: the ownership flag is cleared before the delete call and the handle is zeroed
	  /// afterwards, so a second call, or the finalizer after an explicit call, finds a zero handle
	  /// and deletes nothing. The lock serializes concurrent calls on the same wrapper.
	  /// </summary>
	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          OCCwrapCSharpPINVOKE.delete_TDF_Tool(swigCPtr);
	        }
	        // Zeroed even when the wrapper did not own the memory, so later calls see a released
	        // wrapper and not a pointer to memory it cannot vouch for.
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      // Called on every path, including an already-zero handle, so the finalizer never runs
	      // after the first Dispose.
	      GC.SuppressFinalize(this);
	    }
	  }

	  public static int NbLabels(SWIGTYPE_p_TDF_Label aLabel) {
	    int ret = OCCwrapCSharpPINVOKE.TDF_Tool_NbLabels(SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    // A native failure is not thrown across the native boundary; it is stored as pending, and
	    // this check turns it into a .NET exception before the possibly meaningless count is
	    // returned.
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public static int NbAttributes(SWIGTYPE_p_TDF_Label aLabel) {
	    int ret = OCCwrapCSharpPINVOKE.TDF_Tool_NbAttributes__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  /// <summary>
	  /// Same count as the one-argument overload, but the filter's handle also goes to native code;
	  /// a null filter becomes a zero pointer through getCPtr.
	  /// </summary>
	  public static int NbAttributes(SWIGTYPE_p_TDF_Label aLabel, TDF_IDFilter aFilter) {
	    int ret = OCCwrapCSharpPINVOKE.TDF_Tool_NbAttributes__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public static bool IsSelfContained(SWIGTYPE_p_TDF_Label aLabel) {
	    bool ret = OCCwrapCSharpPINVOKE.TDF_Tool_IsSelfContained__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public static bool IsSelfContained(SWIGTYPE_p_TDF_Label aLabel, TDF_IDFilter aFilter) {
	    bool ret = OCCwrapCSharpPINVOKE.TDF_Tool_IsSelfContained__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  /// <summary>
	  /// Returns nothing; results can only come back through the native map object whose handle is
	  /// passed in, so the caller must supply a live map.
	  /// </summary>
	  public static void OutReferers(SWIGTYPE_p_TDF_Label theLabel, SWIGTYPE_p_TDF_AttributeMap theAtts) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferers__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(theLabel), SWIGTYPE_p_TDF_AttributeMap.getCPtr(theAtts));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Takes two separate filters, one for referers and one for references, passed in that order;
	  /// swapping them compiles but sends each to the other's native parameter.
	  /// </summary>
	  public static void OutReferers(SWIGTYPE_p_TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, SWIGTYPE_p_TDF_AttributeMap atts) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferers__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilterForReferers), TDF_IDFilter.getCPtr(aFilterForReferences), SWIGTYPE_p_TDF_AttributeMap.getCPtr(atts));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void OutReferences(SWIGTYPE_p_TDF_Label aLabel, SWIGTYPE_p_TDF_AttributeMap atts) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferences__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), SWIGTYPE_p_TDF_AttributeMap.getCPtr(atts));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void OutReferences(SWIGTYPE_p_TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, SWIGTYPE_p_TDF_AttributeMap atts) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferences__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilterForReferers), TDF_IDFilter.getCPtr(aFilterForReferences), SWIGTYPE_p_TDF_AttributeMap.getCPtr(atts));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// The create flag is passed straight through to the native call; the four-label overload
	  /// below calls a different native entry point that takes no flag.
	  /// </summary>
	  public static void RelocateLabel(SWIGTYPE_p_TDF_Label aSourceLabel, SWIGTYPE_p_TDF_Label fromRoot, SWIGTYPE_p_TDF_Label toRoot, SWIGTYPE_p_TDF_Label aTargetLabel, bool create) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_RelocateLabel__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(aSourceLabel), SWIGTYPE_p_TDF_Label.getCPtr(fromRoot), SWIGTYPE_p_TDF_Label.getCPtr(toRoot), SWIGTYPE_p_TDF_Label.getCPtr(aTargetLabel), create);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void RelocateLabel(SWIGTYPE_p_TDF_Label aSourceLabel, SWIGTYPE_p_TDF_Label fromRoot, SWIGTYPE_p_TDF_Label toRoot, SWIGTYPE_p_TDF_Label aTargetLabel) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_RelocateLabel__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(aSourceLabel), SWIGTYPE_p_TDF_Label.getCPtr(fromRoot), SWIGTYPE_p_TDF_Label.getCPtr(toRoot), SWIGTYPE_p_TDF_Label.getCPtr(aTargetLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Only the existing object's handle is passed, so anEntry must already refer to an allocated
	  /// string that native code can fill; the ref variable itself is never reassigned here.
	  /// </summary>
	  public static void Entry(SWIGTYPE_p_TDF_Label aLabel, ref TCollection.TCollection_AsciiString anEntry) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Entry(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), TCollection.TCollection_AsciiString.getCPtr(anEntry));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void TagList(SWIGTYPE_p_TDF_Label aLabel, SWIGTYPE_p_TColStd_ListOfInteger aTagList) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_TagList__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(aLabel), SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(aTagList));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Reverse direction of the label overload: the tag list is filled from a textual entry
	  /// rather than from a label.
	  /// </summary>
	  public static void TagList(TCollection.TCollection_AsciiString anEntry, SWIGTYPE_p_TColStd_ListOfInteger aTagList) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_TagList__SWIG_1(TCollection.TCollection_AsciiString.getCPtr(anEntry), SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(aTagList));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// TDF_Data is passed through Standard_Transient.getCPtr, so the data framework goes in as
	  /// its transient base handle. The label is written through the handle given in aLabel.
	  /// </summary>
	  public static void Label(TDF_Data aDF, TCollection.TCollection_AsciiString anEntry, SWIGTYPE_p_TDF_Label aLabel, bool create) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_0(Standard.Standard_Transient.getCPtr(aDF), TCollection.TCollection_AsciiString.getCPtr(anEntry), SWIGTYPE_p_TDF_Label.getCPtr(aLabel), create);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void Label(TDF_Data aDF, TCollection.TCollection_AsciiString anEntry, SWIGTYPE_p_TDF_Label aLabel) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_1(Standard.Standard_Transient.getCPtr(aDF), TCollection.TCollection_AsciiString.getCPtr(anEntry), SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Takes a .NET string instead of a wrapped string, so the marshaller converts the text and
	  /// the caller needs no TCollection_AsciiString.
	  /// </summary>
	  public static void Label(TDF_Data aDF, string anEntry, SWIGTYPE_p_TDF_Label aLabel, bool create) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_2(Standard.Standard_Transient.getCPtr(aDF), anEntry, SWIGTYPE_p_TDF_Label.getCPtr(aLabel), create);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void Label(TDF_Data aDF, string anEntry, SWIGTYPE_p_TDF_Label aLabel) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_3(Standard.Standard_Transient.getCPtr(aDF), anEntry, SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Finds the label from a list of integer tags instead of a text entry; the overload below
	  /// calls a native entry point without the create flag.
	  /// </summary>
	  public static void Label(TDF_Data aDF, SWIGTYPE_p_TColStd_ListOfInteger aTagList, SWIGTYPE_p_TDF_Label aLabel, bool create) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_4(Standard.Standard_Transient.getCPtr(aDF), SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(aTagList), SWIGTYPE_p_TDF_Label.getCPtr(aLabel), create);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void Label(TDF_Data aDF, SWIGTYPE_p_TColStd_ListOfInteger aTagList, SWIGTYPE_p_TDF_Label aLabel) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_5(Standard.Standard_Transient.getCPtr(aDF), SWIGTYPE_p_TColStd_ListOfInteger.getCPtr(aTagList), SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Writes to whatever native stream anOS wraps; nothing is returned, and the output is
	  /// visible only through that stream.
	  /// </summary>
	  public static void DeepDump(SWIGTYPE_p_Standard_OStream anOS, TDF_Data aDF) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_DeepDump__SWIG_0(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), Standard.Standard_Transient.getCPtr(aDF));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// The filter is passed as a third handle; with a null filter, getCPtr hands native code a
	  /// zero pointer.
	  /// </summary>
	  public static void ExtendedDeepDump(SWIGTYPE_p_Standard_OStream anOS, TDF_Data aDF, TDF_IDFilter aFilter) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_ExtendedDeepDump__SWIG_0(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), Standard.Standard_Transient.getCPtr(aDF), TDF_IDFilter.getCPtr(aFilter));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void DeepDump(SWIGTYPE_p_Standard_OStream anOS, SWIGTYPE_p_TDF_Label aLabel) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_DeepDump__SWIG_1(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), SWIGTYPE_p_TDF_Label.getCPtr(aLabel));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void ExtendedDeepDump(SWIGTYPE_p_Standard_OStream anOS, SWIGTYPE_p_TDF_Label aLabel, TDF_IDFilter aFilter) {
	    OCCwrapCSharpPINVOKE.TDF_Tool_ExtendedDeepDump__SWIG_1(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), SWIGTYPE_p_TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }
	
	  /// <summary>
	  /// The only public constructor; it allocates a fresh native object and takes ownership, so
	  /// this wrapper's Dispose deletes it.
	  /// </summary>
	  public TDF_Tool() : this(OCCwrapCSharpPINVOKE.new_TDF_Tool(), true) {
	  }

	}

}
namespace TDF {
	using global::System;
	using global::System.Runtime.InteropServices;
	using global::SWIG;

	/// <summary>
	/// Wraps a native transaction whose lifecycle methods (Initialize, Open, Commit, Abort) act on
	/// the object held in swigCPtr, so they fail once the wrapper has been disposed and its handle
	/// zeroed.
	/// </summary>
	public class TDF_Transaction : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	  protected Object swigParent;

	  internal TDF_Transaction(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Keeps Parent reachable only for non-owning wrappers, tying the parent's lifetime to this
	  /// view of its memory.
	  /// </summary>
	  internal TDF_Transaction(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
		if (!cMemoryOwn) {
		  swigParent = Parent;
		}
	  }
	
	  /// <summary>
	  /// Maps a null transaction wrapper to a zero pointer for native calls.
	  /// </summary>
	  internal static HandleRef getCPtr(TDF_Transaction obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~TDF_Transaction() {
	    Dispose();
	  }

	  /// <summary>
	  /// Deletes the native transaction only while ownership is held; the flag is cleared before
	  /// the delete and the handle is zeroed afterwards, so repeated calls do nothing.
	  /// </summary>
	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          OCCwrapCSharpPINVOKE.delete_TDF_Transaction(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }

	  /// <summary>
	  /// The native object is built and wrapped with ownership first, and the pending-exception
	  /// check runs only after that, so a failing construction can throw after the wrapper has
	  /// already been set up.
	  /// </summary>
	  public TDF_Transaction(TCollection.TCollection_AsciiString aName) : this(OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_0(TCollection.TCollection_AsciiString.getCPtr(aName)), true) {
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// The no-argument constructor makes no pending-exception check, unlike the overloads that
	  /// take a name or a data framework.
	  /// </summary>
	  public TDF_Transaction() : this(OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_1(), true) {
	  }

	  /// <summary>
	  /// Binds the transaction to a framework and a name at construction; the framework goes in
	  /// through its Standard_Transient handle.
	  /// </summary>
	  public TDF_Transaction(TDF_Data aDF, TCollection.TCollection_AsciiString aName) : this(OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_2(Standard.Standard_Transient.getCPtr(aDF), TCollection.TCollection_AsciiString.getCPtr(aName)), true) {
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public TDF_Transaction(TDF_Data aDF) : this(OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_3(Standard.Standard_Transient.getCPtr(aDF)), true) {
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Attaches an existing transaction object to a framework after construction, which suits
	  /// instances built without one.
	  /// </summary>
	  public void Initialize(TDF_Data aDF) {
	    OCCwrapCSharpPINVOKE.TDF_Transaction_Initialize(swigCPtr, Standard.Standard_Transient.getCPtr(aDF));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Returns the native int result unchanged; no pending-exception check follows this call.
	  /// </summary>
	  public int Open() {
	    int ret = OCCwrapCSharpPINVOKE.TDF_Transaction_Open(swigCPtr);
	    return ret;
	  }

	  /// <summary>
	  /// Wraps whatever pointer the native commit returns in a new owning TDF_Delta, so each call
	  /// gives back a separate wrapper that deletes what it holds on disposal.
	  /// </summary>
	  public TDF_Delta Commit(bool withDelta) {
	    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_Transaction_Commit__SWIG_0(swigCPtr, withDelta), true);
	    return ret;
	  }

	  /// <summary>
	  /// Calls a distinct native commit entry point with no withDelta argument and wraps its result
	  /// in an owning TDF_Delta.
	  /// </summary>
	  public TDF_Delta Commit() {
	    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_Transaction_Commit__SWIG_1(swigCPtr), true);
	    return ret;
	  }

	  public void Abort() {
	    OCCwrapCSharpPINVOKE.TDF_Transaction_Abort(swigCPtr);
	  }

	  /// <summary>
	  /// Each call creates a new owning TDF_Data wrapper around the returned pointer, so two calls
	  /// give two distinct .NET objects.
	  /// </summary>
	  public TDF_Data Data() {
	    TDF_Data ret = new TDF_Data(OCCwrapCSharpPINVOKE.TDF_Transaction_Data(swigCPtr), true);
	    return ret;
	  }

	  public int Transaction() {
	    int ret = OCCwrapCSharpPINVOKE.TDF_Transaction_Transaction(swigCPtr);
	    return ret;
	  }

	  /// <summary>
	  /// Wraps the returned native string in a new owning TCollection_AsciiString for each call.
	  /// </summary>
	  public TCollection.TCollection_AsciiString Name() {
	    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDF_Transaction_Name(swigCPtr), true);
	    return ret;
	  }

	  public bool IsOpen() {
	    bool ret = OCCwrapCSharpPINVOKE.TDF_Transaction_IsOpen(swigCPtr);
	    return ret;
	  }

	}

}
namespace TDataStd {
	using global::System;
	using global::System.Runtime.InteropServices;
	using global::SWIG;

	/// <summary>
	/// Comment attribute that inherits the handle and ownership fields from TDF_Attribute and
	/// overrides the attribute hooks so they reach the comment's own native functions.
	/// </summary>
	public class TDataStd_Comment :  global::TDF.TDF_Attribute {
	  /// <summary>
	  /// Only internal code can wrap an existing pointer; public code either creates a new comment
	  /// or obtains one from Set or DownCast.
	  /// </summary>
	  internal TDataStd_Comment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	  }

	  /// <summary>
	  /// Deletes through the comment-specific native destructor, then zeroes the shared handle
	  /// before calling base.Dispose, so that the delete already done here is not repeated through
	  /// the inherited fields.
	  /// </summary>
	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          OCCwrapCSharpPINVOKE.delete_TDataStd_Comment(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }

	  /// <summary>
	  /// Static factory that passes a label to native code and wraps the returned pointer as an
	  /// owning comment.
	  /// </summary>
	  public static TDataStd_Comment Set(SWIGTYPE_p_TDF_Label label) {
	    TDataStd_Comment ret = new TDataStd_Comment(OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_0(SWIGTYPE_p_TDF_Label.getCPtr(label)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  /// <summary>
	  /// Same as the one-argument Set, but the native call also receives the extended-string
	  /// handle; a null string becomes a zero pointer.
	  /// </summary>
	  public static TDataStd_Comment Set(SWIGTYPE_p_TDF_Label label, TCollection.TCollection_ExtendedString arg1) {
	    TDataStd_Comment ret = new TDataStd_Comment(OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_1(SWIGTYPE_p_TDF_Label.getCPtr(label), TCollection.TCollection_ExtendedString.getCPtr(arg1)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public TDataStd_Comment() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Comment(), true) {
	  }

	  /// <summary>
	  /// Instance overload that acts on this comment's own native object rather than on a label.
	  /// </summary>
	  public void Set(TCollection.TCollection_ExtendedString S) {
	    OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_2(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(S));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Returns a new owning wrapper for each call, so disposing one result has no effect on other
	  /// results.
	  /// </summary>
	  public TCollection.TCollection_ExtendedString Get() {
	    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Comment_Get(swigCPtr), true);
	    return ret;
	  }

	  /// <summary>
	  /// Instance form of the identifier, overriding the base attribute's ID; GetId below is the
	  /// static form, which needs no instance.
	  /// </summary>
	  public override Standard.Standard_GUID ID() {
	    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Comment_ID(swigCPtr), true);
	    return ret;
	  }

	  /// <summary>
	  /// The other attribute is passed as its Standard_Transient handle; native errors surface
	  /// through the pending-exception check.
	  /// </summary>
	  public override void Restore(TDF.TDF_Attribute with) {
	    OCCwrapCSharpPINVOKE.TDataStd_Comment_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// The result is typed and wrapped as a plain TDF_Attribute with ownership, not as a
	  /// TDataStd_Comment.
	  /// </summary>
	  public override TDF.TDF_Attribute NewEmpty() {
	    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Comment_NewEmpty(swigCPtr), true);
	    return ret;
	  }

	  /// <summary>
	  /// Source is this comment; into and RT are passed as transient handles in that order.
	  /// </summary>
	  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
	    OCCwrapCSharpPINVOKE.TDataStd_Comment_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// The returned stream is wrapped without ownership, so disposing the result never deletes
	  /// the native stream, which remains under the caller's control.
	  /// </summary>
	  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
	    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Comment_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  /// <summary>
	  /// Passes forceIt straight to native code; the overload below calls a different native entry
	  /// point with no flag.
	  /// </summary>
	  public override bool AfterRetrieval(bool forceIt) {
	    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Comment_AfterRetrieval__SWIG_0(swigCPtr, forceIt);
	    return ret;
	  }

	  public override bool AfterRetrieval() {
	    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Comment_AfterRetrieval__SWIG_1(swigCPtr);
	    return ret;
	  }

	  /// <summary>
	  /// Static call that returns the native type name already marshalled to a .NET string.
	  /// </summary>
	  public static string get_type_name() {
	    string ret = OCCwrapCSharpPINVOKE.TDataStd_Comment_get_type_name();
	    return ret;
	  }

	  public static Standard.Standard_GUID GetId() {
	    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Comment_GetId(), true);
	    return ret;
	  }

	  /// <summary>
	  /// Whatever pointer the native cast returns, including one for a non-matching object, is
	  /// wrapped as an owning comment; the pending check runs after the wrapper is built.
	  /// </summary>
	  public static TDataStd_Comment DownCast(Standard.Standard_Transient T) {
	    TDataStd_Comment ret = new TDataStd_Comment(OCCwrapCSharpPINVOKE.TDataStd_Comment_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
	    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	}

}
