/*
 * Selection states; Activated follows Deactivated = 0, so its value is 1.
 */
namespace SelectMgr {
// generated from callers
public enum SelectMgr_StateOfSelection {
  SelectMgr_SOS_Any = -2,
  SelectMgr_SOS_Unknown = -1,
  SelectMgr_SOS_Deactivated = 0,
  SelectMgr_SOS_Activated,
}
}
