/*
 * Names six machine and tool quantities, such as cutting radius and safety Y position, as enum
 * values.
 */
namespace Nortabex.Geometry.Core.Enumeration {
  public enum NcConstant {
    CuttingRadius,
    GrindingWheelWidth,
    SafetyYPosition,
    SystemMachinePositionZ,
    UnitVelocityFactor,
    CuttingRadiusOverCurveRadius
  }
}
