namespace AIS {
// generated from callers
public enum AIS_TypeOfIso {
  AIS_TOI_IsoU,
  AIS_TOI_IsoV,
  AIS_TOI_Both,
}
}
