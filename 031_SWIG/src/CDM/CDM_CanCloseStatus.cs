/*
 * Close-check results numbered 0 to 4; CDM_CCS_OK is 0.
 */
namespace CDM {
// generated from callers
public enum CDM_CanCloseStatus {
  CDM_CCS_OK,
  CDM_CCS_NotOpen,
  CDM_CCS_UnstoredReferenced,
  CDM_CCS_ModifiedReferenced,
  CDM_CCS_ReferenceRejection,
}
}
