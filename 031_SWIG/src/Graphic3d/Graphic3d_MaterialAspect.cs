/*
 * Wraps a native material object reached through P/Invoke: each instance holds a handle to native
 * memory and a flag saying whether it must free that memory. The public constructors create the
 * native object and take ownership, and every setter and getter forwards this handle to a native
 * entry point. Dispose, or the finalizer, deletes the native object only when owned and then
 * zeroes the handle. Calls that pass another wrapped object afterwards check for an exception
 * recorded by the native side and rethrow it. Color getters and MakeCopy wrap their returned
 * pointers as owned, while BSDF wraps its pointer as not owned.
 */
using System;
using System.Runtime.InteropServices;

namespace Graphic3d {

public class Graphic3d_MaterialAspect : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call using the handle returns, so the
  /// finalizer cannot delete the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// repeated Dispose cannot delete the same pointer twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent keeps it from being collected while this
  /// wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  internal Graphic3d_MaterialAspect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper needs no parent and ignores
  /// it.
  /// </summary>
  internal Graphic3d_MaterialAspect(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the C#
  /// side throwing.
  /// </summary>
  internal static HandleRef getCPtr(Graphic3d_MaterialAspect obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs Dispose when the caller never did; Dispose suppresses finalization, so this never runs
  /// after an explicit Dispose.
  /// </summary>
  ~Graphic3d_MaterialAspect() {
    Dispose();
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls. A non-owned wrapper only drops its handle
  /// without deleting, and after Dispose every other method passes a zero handle to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_MaterialAspect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// AsReference returns the same wrapper sharing one native object, while AsCopy calls MakeCopy
  /// for a separately owned one; a null Ptr makes AsCopy throw NullReferenceException.
  /// </summary>
  public struct CRef {
    public Graphic3d_MaterialAspect Ptr;
    public CRef(Graphic3d_MaterialAspect ptr) { Ptr = ptr; }
    public Graphic3d_MaterialAspect AsReference() { return Ptr; }
    public Graphic3d_MaterialAspect AsCopy() { return Ptr.MakeCopy(); }
  }

  public Graphic3d_MaterialAspect() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialAspect__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum travels to native code as its int value.
  /// </summary>
  public Graphic3d_MaterialAspect(Graphic3d_NameOfMaterial AName) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MaterialAspect__SWIG_1((int)AName), true) {
  }

  /// <summary>
  /// The delta is forwarded as given; no range check happens on the managed side, here or in the
  /// setters below.
  /// </summary>
  public void IncreaseShine(double ADelta) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_IncreaseShine(swigCPtr, ADelta);
  }

  public void SetAmbient(double AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetAmbient(swigCPtr, AValue);
  }

  public void SetDiffuse(double AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetDiffuse(swigCPtr, AValue);
  }

  public void SetEmissive(double AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetEmissive(swigCPtr, AValue);
  }

  public void SetShininess(double AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetShininess(swigCPtr, AValue);
  }

  public void SetSpecular(double AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetSpecular(swigCPtr, AValue);
  }

  public void SetTransparency(double AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetTransparency(swigCPtr, AValue);
  }

  public void SetRefractionIndex(double theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetRefractionIndex(swigCPtr, theValue);
  }

  /// <summary>
  /// The BSDF wrapper is converted with its own getCPtr, so null becomes a zero pointer.
  /// </summary>
  public void SetBSDF(SWIG.SWIGTYPE_p_Graphic3d_BSDF theBSDF) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetBSDF(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_BSDF.getCPtr(theBSDF));
    // The native call records an error instead of throwing across the boundary; Retrieve turns it
    // into a managed exception here, after the call has returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null sends a zero pointer; any failure the native side records surfaces through the
  /// pending-exception check below.
  /// </summary>
  public void SetColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmbientColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetAmbientColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiffuseColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetDiffuseColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSpecularColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetSpecularColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEmissiveColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetEmissiveColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// On and Off change one reflection type each; ReflectionMode reads back the same per-type state.
  /// </summary>
  public void SetReflectionModeOn(Graphic3d_TypeOfReflection AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetReflectionModeOn(swigCPtr, (int)AType);
  }

  public void SetReflectionModeOff(Graphic3d_TypeOfReflection AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetReflectionModeOff(swigCPtr, (int)AType);
  }

  public void SetMaterialType(Graphic3d_TypeOfMaterial AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetMaterialType(swigCPtr, (int)AType);
  }

  public void SetMaterialName(string AName) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetMaterialName(swigCPtr, AName);
  }

  /// <summary>
  /// Takes a float, unlike the double-valued setters above, and EnvReflexion returns a float too.
  /// </summary>
  public void SetEnvReflexion(float AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SetEnvReflexion(swigCPtr, AValue);
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Reset(swigCPtr);
  }

  /// <summary>
  /// The returned pointer is wrapped as owned, so disposing the returned color deletes that native
  /// object.
  /// </summary>
  public Quantity.Quantity_Color Color() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Color(swigCPtr), true);
    return ret;
  }

  public Quantity.Quantity_Color AmbientColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_AmbientColor(swigCPtr), true);
    return ret;
  }

  public Quantity.Quantity_Color DiffuseColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_DiffuseColor(swigCPtr), true);
    return ret;
  }

  public Quantity.Quantity_Color SpecularColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_SpecularColor(swigCPtr), true);
    return ret;
  }

  public Quantity.Quantity_Color EmissiveColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_EmissiveColor(swigCPtr), true);
    return ret;
  }

  public double Ambient() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Ambient(swigCPtr);
  }

  public double Diffuse() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Diffuse(swigCPtr);
  }

  public double Specular() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Specular(swigCPtr);
  }

  public double Transparency() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Transparency(swigCPtr);
  }

  public double RefractionIndex() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_RefractionIndex(swigCPtr);
  }

  /// <summary>
  /// Wrapped as not owned and with no parent stored, so this wrapper never frees the pointer and
  /// does not keep the material alive.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_BSDF BSDF() {
    SWIG.SWIGTYPE_p_Graphic3d_BSDF ret = new SWIG.SWIGTYPE_p_Graphic3d_BSDF(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_BSDF(swigCPtr), false);
    return ret;
  }

  public double Emissive() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Emissive(swigCPtr);
  }

  public double Shininess() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Shininess(swigCPtr);
  }

  public bool ReflectionMode(Graphic3d_TypeOfReflection AType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_ReflectionMode(swigCPtr, (int)AType);
    return ret;
  }

  /// <summary>
  /// Instance overload answers whether this material has the given type; the static
  /// MaterialType(int) below instead returns the type of a material by rank.
  /// </summary>
  public bool MaterialType(Graphic3d_TypeOfMaterial AType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialType__SWIG_0(swigCPtr, (int)AType);
    return ret;
  }

  public float EnvReflexion() {
    return SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_EnvReflexion(swigCPtr);
  }

  public Graphic3d_NameOfMaterial Name() {
    Graphic3d_NameOfMaterial ret = (Graphic3d_NameOfMaterial)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_Name(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null Other is sent as a zero handle, and an error recorded natively is rethrown before the
  /// result is returned.
  /// </summary>
  public bool IsDifferent(Graphic3d_MaterialAspect Other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_IsDifferent(swigCPtr, Graphic3d_MaterialAspect.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Graphic3d_MaterialAspect Other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_IsEqual(swigCPtr, Graphic3d_MaterialAspect.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; with MaterialName(int) and MaterialType(int) it lets callers walk materials by rank,
  /// and the rank is passed without a managed bounds check.
  /// </summary>
  public static int NumberOfMaterials() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_NumberOfMaterials();
    return ret;
  }

  public static string MaterialName(int aRank) {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialName__SWIG_0(aRank);
    return ret;
  }

  public string MaterialName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialName__SWIG_1(swigCPtr);
    return ret;
  }

  public static Graphic3d_TypeOfMaterial MaterialType(int aRank) {
    Graphic3d_TypeOfMaterial ret = (Graphic3d_TypeOfMaterial)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialType__SWIG_1(aRank);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# accepts values that name no enum member, so
  /// the result may be undefined.
  /// </summary>
  public static Graphic3d_NameOfMaterial MaterialFromName(string theName) {
    Graphic3d_NameOfMaterial ret = (Graphic3d_NameOfMaterial)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MaterialFromName(theName);
    return ret;
  }

  /// <summary>
  /// The copy is wrapped as owned, so it must be disposed on its own, independent of this wrapper's
  /// lifetime.
  /// </summary>
  public Graphic3d_MaterialAspect MakeCopy() {
    Graphic3d_MaterialAspect ret = new Graphic3d_MaterialAspect(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MaterialAspect_MakeCopy(swigCPtr), true);
    return ret;
  }

}

}
