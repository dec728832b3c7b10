namespace Nortabex.Geometry.Core.Classes
{
    /// <summary>
    /// The one scaling factor of the program (1 metric, 25.4 imperial).
    /// </summary>
    public static class ScalingFactorSingleton
    {
        public static ObservableScalingFactor Instance { get; } = new ObservableScalingFactor(1d);
    }
}
