/*
 * Values run 0 to 2; the AIS_DS_ names alias the PrsMgr_ members.
 */
namespace AIS {
// generated from callers
public enum AIS_DisplayStatus {
  PrsMgr_DisplayStatus_Displayed,
  PrsMgr_DisplayStatus_Erased,
  PrsMgr_DisplayStatus_None,
  AIS_DS_Displayed = PrsMgr_DisplayStatus_Displayed,
  AIS_DS_Erased = PrsMgr_DisplayStatus_Erased,
  AIS_DS_None = PrsMgr_DisplayStatus_None,
}
}
