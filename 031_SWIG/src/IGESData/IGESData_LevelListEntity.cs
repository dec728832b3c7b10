/*
 * Wraps a native IGES level list entity, exposing how many level numbers it holds, the number at a
 * position and whether a given level is present. It also gives its type name and a cast from a
 * general transient handle. Dispose releases its native object before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace IGESData {

public class IGESData_LevelListEntity : IGESData_IGESEntity {
  internal IGESData_LevelListEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IGESData_LevelListEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Count and lookup are virtual, so subclass wrappers may replace them; here both only forward to
  /// the native entity.
  /// </summary>
  public virtual int NbLevelNumbers() {
    int ret = OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_NbLevelNumbers(swigCPtr);
    return ret;
  }

  /// <summary>
  /// num is forwarded unchecked to the native call.
  /// </summary>
  public virtual int LevelNumber(int num) {
    int ret = OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_LevelNumber(swigCPtr, num);
    return ret;
  }

  /// <summary>
  /// Takes a level value, not a position as LevelNumber does.
  /// </summary>
  public bool HasLevelNumber(int level) {
    bool ret = OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_HasLevelNumber(swigCPtr, level);
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_get_type_name();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native cast and rethrows any pending native error.
  /// </summary>
  public static IGESData_LevelListEntity DownCast(Standard.Standard_Transient T) {
    IGESData_LevelListEntity ret = new IGESData_LevelListEntity(OCCwrapCSharpPINVOKE.IGESData_LevelListEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
