/*
 * Exposes a native pixel-map object to managed code: each method forwards through the shared
 * handle swigCPtr to a matching native entry point and wraps what comes back. Size-like results
 * come back as owning wrappers around native size values. Data, ChangeData, Row and ChangeRow
 * return non-owning byte-pointer wrappers, or null for a zero pointer. Calls that may fail
 * natively check the pending-exception slot right after the call and rethrow what it holds.
 * Formats cross the boundary as plain integers, so the ImgFormat numbering has to line up with the
 * native one. After Dispose the handle is zero, and any further call would hand a zero pointer to
 * the native side.
 */
namespace Image {

using System;
using System.Runtime.InteropServices;

public class Image_PixMap : Standard.Standard_Transient {
  internal Image_PixMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both free the native object. The
  /// native delete happens only while this wrapper owns it; either way the handle is then zeroed,
  /// so a repeated Dispose finds a zero handle and goes straight on to the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Image_PixMap(swigCPtr);
        } swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed because the native side has already been released here, or was
      // never owned.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static query answered by the native side; it needs no instance and so no handle.
  /// </summary>
  public static bool IsBigEndianHost() {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_IsBigEndianHost();
    return rtValue;
  }

  /// <summary>
  /// Static, so the pixel map to change is passed explicitly and its handle is read through the
  /// base class's getCPtr; a recorded native exception is rethrown instead of the bool being
  /// returned.
  /// </summary>
  public static bool SwapRgbaBgra(Image_PixMap theImage) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SwapRgbaBgra(Standard.Standard_Transient.getCPtr(theImage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// Values are sent to and read from the native side as int, so order matters: ImgUNKNOWN is 0,
  /// ImgGray is set to 1 and each later member counts up from there, so ImgRGBA is 7 and ImgBGRAF
  /// is 14. Inserting or reordering a member shifts every value after it.
  /// </summary>
  public enum ImgFormat {
    ImgUNKNOWN,
    ImgGray = 1,
    ImgAlpha,
    ImgRGB,
    ImgBGR,
    ImgRGB32,
    ImgBGR32,
    ImgRGBA,
    ImgBGRA,
    ImgGrayF,
    ImgAlphaF,
    ImgRGBF,
    ImgBGRF,
    ImgRGBAF,
    ImgBGRAF
  }

  /// <summary>
  /// Casts the native int straight to ImgFormat with no range check, so a number outside 0 to 14
  /// becomes an enum value with no name.
  /// </summary>
  public ImgFormat Format() {
    ImgFormat rtValue = (ImgFormat)SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Format(swigCPtr);
    return rtValue;
  }

  /// <summary>
  /// Passes the enum as its int value; for example, ImgBGR32 goes over as 6.
  /// </summary>
  public void SetFormat(ImgFormat thePixelFormat) {
    SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SetFormat(swigCPtr, (int)thePixelFormat);
  }

  /// <summary>
  /// Each call builds a new wrapper marked as owning its native size value. Height, SizeX, SizeY
  /// and the other size getters below follow the same pattern.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_Size Width() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Width(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size Height() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Height(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size SizeX() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SizeX(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size SizeY() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SizeY(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  /// <summary>
  /// Plain double result, with no pending-exception check after the call, unlike the Init methods.
  /// </summary>
  public double Ratio() {
    double rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Ratio(swigCPtr);
    return rtValue;
  }

  public bool IsEmpty() {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_IsEmpty(swigCPtr);
    return rtValue;
  }

  /// <summary>
  /// Creates a fresh native pixel map and owns it, so Dispose will free it.
  /// </summary>
  public Image_PixMap() : this(SWIG.OCCwrapCSharpPINVOKE.new_Image_PixMap(), true) {
  }

  /// <summary>
  /// This overload does not check the pending-exception slot after the native call, while the alpha
  /// overload below does.
  /// </summary>
  public Quantity.Quantity_Color PixelColor(int theX, int theY) {
    Quantity.Quantity_Color rtValue = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_PixelColor__SWIG_0(swigCPtr, theX, theY), true);
    return rtValue;
  }

  /// <summary>
  /// theAlpha is passed by reference so the native call can write a value back into the caller's
  /// variable alongside the returned color.
  /// </summary>
  public Quantity.Quantity_Color PixelColor(int theX, int theY, ref double theAlpha) {
    Quantity.Quantity_Color rtValue = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_PixelColor__SWIG_1(swigCPtr, theX, theY, ref theAlpha), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// Returns the native success flag, and rethrows any native exception recorded during the call.
  /// The shorter overload below calls a separate native entry that takes no theSizeRowBytes.
  /// </summary>
  public virtual bool InitWrapper(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_unsigned_char theDataPtr, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY, SWIG.SWIGTYPE_p_Standard_Size theSizeRowBytes) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitWrapper__SWIG_0(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_unsigned_char.getCPtr(theDataPtr), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeRowBytes));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  public virtual bool InitWrapper(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_unsigned_char theDataPtr, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitWrapper__SWIG_1(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_unsigned_char.getCPtr(theDataPtr), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// Same shape as InitWrapper but without a data pointer; the four- and three-argument overloads
  /// map to two different native entry points.
  /// </summary>
  public virtual bool InitTrash(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY, SWIG.SWIGTYPE_p_Standard_Size theSizeRowBytes) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitTrash__SWIG_0(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeRowBytes));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  public virtual bool InitTrash(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitTrash__SWIG_1(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// theCopy's handle is read through the base class's getCPtr, the same way DownCast reads its
  /// argument.
  /// </summary>
  public virtual bool InitCopy(Image_PixMap theCopy) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitCopy(swigCPtr, Standard.Standard_Transient.getCPtr(theCopy));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// Three overloads: this one also passes theValue as a byte, the next drops theValue, and the
  /// last also drops theSizeRowBytes. Each calls its own native entry and rethrows any recorded
  /// native exception.
  /// </summary>
  public bool InitZero(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY, SWIG.SWIGTYPE_p_Standard_Size theSizeRowBytes, byte theValue) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitZero__SWIG_0(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeRowBytes), theValue);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  public bool InitZero(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY, SWIG.SWIGTYPE_p_Standard_Size theSizeRowBytes) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitZero__SWIG_1(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeRowBytes));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  public bool InitZero(ImgFormat thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size theSizeX, SWIG.SWIGTYPE_p_Standard_Size theSizeY) {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_InitZero__SWIG_2(swigCPtr, (int)thePixelFormat, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeX), SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theSizeY));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// Virtual, like InitWrapper, InitTrash and InitCopy, so subclasses may replace it; no exception
  /// check follows the native call.
  /// </summary>
  public virtual void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Clear(swigCPtr);
  }

  public bool IsTopDown() {
    bool rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_IsTopDown(swigCPtr);
    return rtValue;
  }

  public void SetTopDown(bool theIsTopDown) {
    SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SetTopDown(swigCPtr, theIsTopDown);
  }

  public SWIG.SWIGTYPE_p_Standard_Size TopDownInc() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_TopDownInc(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never frees the pixel buffer,
  /// which stays tied to this pixel map. A zero pointer maps to null, so callers must check for
  /// null.
  /// </summary>
  public SWIG.SWIGTYPE_p_unsigned_char Data() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Data(swigCPtr);
    SWIG.SWIGTYPE_p_unsigned_char rtValue = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_unsigned_char(cPtr, false);
    return rtValue;
  }

  /// <summary>
  /// Same null and ownership handling as Data.
  /// </summary>
  public SWIG.SWIGTYPE_p_unsigned_char ChangeData() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_ChangeData(swigCPtr);
    SWIG.SWIGTYPE_p_unsigned_char rtValue = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_unsigned_char(cPtr, false);
    return rtValue;
  }

  /// <summary>
  /// theRow is handed over by its native pointer. The byte wrapper is built before the exception
  /// check, so when a native exception is recorded the wrapper is dropped and the exception is
  /// thrown instead.
  /// </summary>
  public SWIG.SWIGTYPE_p_unsigned_char Row(SWIG.SWIGTYPE_p_Standard_Size theRow) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_Row(swigCPtr, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theRow));
    SWIG.SWIGTYPE_p_unsigned_char rtValue = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_unsigned_char(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  /// <summary>
  /// Same handling as Row, including the exception check after the wrapper is built.
  /// </summary>
  public SWIG.SWIGTYPE_p_unsigned_char ChangeRow(SWIG.SWIGTYPE_p_Standard_Size theRow) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_ChangeRow(swigCPtr, SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theRow));
    SWIG.SWIGTYPE_p_unsigned_char rtValue = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_unsigned_char(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size SizePixelBytes() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SizePixelBytes__SWIG_0(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  /// <summary>
  /// Static overload that needs only a format, so it can be called without any pixel map; the
  /// format goes over as its int value.
  /// </summary>
  public static SWIG.SWIGTYPE_p_Standard_Size SizePixelBytes(ImgFormat thePixelFormat) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SizePixelBytes__SWIG_1((int)thePixelFormat);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size SizeRowBytes() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SizeRowBytes(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size RowExtraBytes() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_RowExtraBytes(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size MaxRowAligmentBytes() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_MaxRowAligmentBytes(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  public SWIG.SWIGTYPE_p_Standard_Size SizeBytes() {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_SizeBytes(swigCPtr);
    SWIG.SWIGTYPE_p_Standard_Size rtValue = new SWIG.SWIGTYPE_p_Standard_Size(cPtr, true);
    return rtValue;
  }

  /// <summary>
  /// The new keyword hides the base class's static get_type_name, so which one runs depends on the
  /// type named at the call site.
  /// </summary>
  public new static string get_type_name() {
    string rtValue = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_get_type_name();
    return rtValue;
  }

  public static Image_PixMap DownCast(Standard.Standard_Transient T) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_DownCast(Standard.Standard_Transient.getCPtr(T));
    // Returns null when the native cast yields no object, otherwise a new owning wrapper.
    Image_PixMap rtValue = (cPtr == IntPtr.Zero) ? null : new Image_PixMap(cPtr, true);
    // The exception check comes after the wrapper is built, so a cast that records a native
    // exception throws rather than returning null or the wrapper.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return rtValue;
  }

}
}
