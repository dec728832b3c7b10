/*
 * Print count modes numbered 0 to 8, from ItemsByEntity to ResultCount.
 */
namespace IFSelect {
// generated from callers
public enum IFSelect_PrintCount {
  IFSelect_ItemsByEntity,
  IFSelect_CountByItem,
  IFSelect_ShortByItem,
  IFSelect_ListByItem,
  IFSelect_EntitiesByItem,
  IFSelect_CountSummary,
  IFSelect_GeneralInfo,
  IFSelect_Mapping,
  IFSelect_ResultCount,
}
}
