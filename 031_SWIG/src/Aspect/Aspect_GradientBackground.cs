/*
 * Wraps a native two-colour gradient background. A raw pointer is upcast for the base class, and
 * the original is kept in this class's own handle. Setters and getters pass that handle to the
 * native side, and calls that take colours rethrow any pending native error. MakeCopy and the
 * nested CRef let callers choose between sharing the native object and getting an owned copy.
 */
namespace Aspect {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Manages the definition and the use of a gradient of colors. <br></br>
/// A GradientBackground gradient is defined by two colors and a fill style. <br></br>
/// In this release the gradient styles which can be used for the gradient background are HORIZONTAL, VERTICAL and DIAGONAL based <br></br>
/// on either one or two colors.
/// </summary>
public class Aspect_GradientBackground : Aspect_Background {
  /// <summary>
  /// Keeps the pointer as this class's type, separate from the upcast pointer held by the base, so
  /// the native calls below receive the derived object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal Aspect_GradientBackground(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Aspect_GradientBackground(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Aspect_GradientBackground obj) {
    // A null wrapper yields a zero handle instead of throwing, so null can be passed on to native
    // calls.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer funnels into Dispose. Because Dispose calls GC.SuppressFinalize, an explicit
  /// Dispose keeps the finalizer from running later.
  /// </summary>
  ~Aspect_GradientBackground() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Only this class's handle is checked and zeroed here. The base class's handle is left to
      // base.Dispose.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_GradientBackground(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Aspect_GradientBackground() : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_GradientBackground__SWIG_0(), true) {
  }

  /// <summary>
  /// The fill method is passed as its integer value. Any error raised while building the native
  /// object is rethrown after the wrapper exists.
  /// </summary>
  public Aspect_GradientBackground (Quantity.Quantity_Color AColor1, Quantity.Quantity_Color AColor2, Aspect_GradientFillMethod AMethod) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_GradientBackground__SWIG_1(Quantity.Quantity_Color.getCPtr(AColor1), Quantity.Quantity_Color.getCPtr(AColor2), (int)AMethod), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_GradientBackground (Quantity.Quantity_Color AColor1, Quantity.Quantity_Color AColor2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_GradientBackground__SWIG_2(Quantity.Quantity_Color.getCPtr(AColor1), Quantity.Quantity_Color.getCPtr(AColor2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Assigns each of the color attributes the color object AColor1.<br></br>
/// It is used if a gradient background is requested for the View.<br></br>
/// GradientType indicates if it is HORIZONTAL, VERTICAL or DIAGONAL.
/// </summary>
  public void SetColors(Quantity.Quantity_Color AColor1, Quantity.Quantity_Color AColor2, Aspect_GradientFillMethod AMethod) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SetColors__SWIG_0(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor1), Quantity.Quantity_Color.getCPtr(AColor2), (int)AMethod);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColors(Quantity.Quantity_Color AColor1, Quantity.Quantity_Color AColor2) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_SetColors__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor1), Quantity.Quantity_Color.getCPtr(AColor2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Colors(ref Quantity.Quantity_Color AColor1, ref Quantity.Quantity_Color AColor2) {
    // The ref parameters are never reassigned. The native call receives the handles of the
    // caller's existing colour objects, so any output can reach the caller only through those
    // objects.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_Colors(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor1), Quantity.Quantity_Color.getCPtr(AColor2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_GradientFillMethod BgGradientFillMethod() {
    Aspect_GradientFillMethod ret = (Aspect_GradientFillMethod)SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_BgGradientFillMethod(swigCPtr);
    return ret;
  }

  public Aspect_GradientBackground MakeCopy() {
    // The result is wrapped with ownership, so its own Dispose calls the native delete for the
    // returned pointer.
    Aspect_GradientBackground ret = new Aspect_GradientBackground(SWIG.OCCwrapCSharpPINVOKE.Aspect_GradientBackground_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Pairs a wrapper with two ways to hand it on: AsReference returns the same wrapper and shares
  /// its native object, while AsCopy calls MakeCopy for a separately owned wrapper.
  /// </summary>
  public struct CRef {
    public Aspect_GradientBackground Ptr;

    public CRef(Aspect_GradientBackground ptr) 
    {
        this.Ptr = ptr;
    }

    public Aspect_GradientBackground AsReference()
    {
        return Ptr;	
    }

    public Aspect_GradientBackground AsCopy()
    {
        // With a null Ptr this throws NullReferenceException, whereas AsReference just returns
        // null.
        return Ptr.MakeCopy();
    }
  };

}

}
