/*
 * Exposes the double dresser technology data and the spline converter for profile wheel curve
 * data.
 */
namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IProfileWheelDoubleDresserProgramCurveDataBuilder
    {
        ProfileWheelContourParallelDoubleDresserTechnologyData TechnologyData { get; }
        IConverterSplines ConverterSplines { get; }
    }
}
