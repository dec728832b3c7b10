namespace PrsMgr {
// generated from callers
public enum PrsMgr_TypeOfPresentation3d {
  PrsMgr_TOP_AllView,
  PrsMgr_TOP_ProjectorDependent,
}
}
