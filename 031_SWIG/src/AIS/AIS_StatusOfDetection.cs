/*
 * Plain enum; seven members valued 0 to 6 in declared order.
 */
namespace AIS {
// generated from callers
public enum AIS_StatusOfDetection {
  AIS_SOD_Error,
  AIS_SOD_Nothing,
  AIS_SOD_AllBad,
  AIS_SOD_Selected,
  AIS_SOD_OnlyOneDetected,
  AIS_SOD_OnlyOneGood,
  AIS_SOD_SeveralGood,
}
}
