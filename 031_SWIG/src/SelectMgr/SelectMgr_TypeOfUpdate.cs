namespace SelectMgr {
// generated from callers
public enum SelectMgr_TypeOfUpdate {
  SelectMgr_TOU_Full,
  SelectMgr_TOU_Partial,
  SelectMgr_TOU_None,
}
}
