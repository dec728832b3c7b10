/*
 * Members take values 0 to 6 in declared order; the AIS_KOI_ names that follow add no new values.
 */
namespace AIS {
// generated from callers
public enum AIS_KindOfInteractive {
  AIS_KindOfInteractive_None,
  AIS_KindOfInteractive_Datum,
  AIS_KindOfInteractive_Shape,
  AIS_KindOfInteractive_Object,
  AIS_KindOfInteractive_Relation,
  AIS_KindOfInteractive_Dimension,
  AIS_KindOfInteractive_LightSource,
  /// <summary>
  /// Aliases match by suffix; LightSource has no short alias.
  /// </summary>
  AIS_KOI_None = AIS_KindOfInteractive_None,
  AIS_KOI_Datum = AIS_KindOfInteractive_Datum,
  AIS_KOI_Shape = AIS_KindOfInteractive_Shape,
  AIS_KOI_Object = AIS_KindOfInteractive_Object,
  AIS_KOI_Relation = AIS_KindOfInteractive_Relation,
  AIS_KOI_Dimension = AIS_KindOfInteractive_Dimension,
}
}
