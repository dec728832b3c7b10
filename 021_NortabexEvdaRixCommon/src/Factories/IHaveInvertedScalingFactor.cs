/*
 * Implementers expose one read-only double, InvertedScalingFactor.
 */
namespace Nortabex.EvdaRix.Common.Factories
{
    public interface IHaveInvertedScalingFactor
    {
        double InvertedScalingFactor { get; }
    }
}
