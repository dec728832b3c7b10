/*
 * Nine arrow-side options numbered 0 to 8; DsgPrs_AS_NONE is 0 and the default.
 */
namespace DsgPrs {
// generated from callers
public enum DsgPrs_ArrowSide {
  DsgPrs_AS_NONE,
  DsgPrs_AS_FIRSTAR,
  DsgPrs_AS_LASTAR,
  DsgPrs_AS_BOTHAR,
  DsgPrs_AS_FIRSTPT,
  DsgPrs_AS_LASTPT,
  DsgPrs_AS_BOTHPT,
  DsgPrs_AS_FIRSTAR_LASTPT,
  DsgPrs_AS_FIRSTPT_LASTAR,
}
}
