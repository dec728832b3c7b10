/*
 * A contract with one read-only property that exposes an inverted scaling factor as a double.
 */
namespace Nortabex.BLACKCAMSolution.Common.Factories
{
    public interface IHaveInvertedScalingFactor
    {
        double InvertedScalingFactor { get; }
    }
}
