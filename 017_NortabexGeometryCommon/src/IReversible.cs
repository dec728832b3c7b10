namespace Nortabex.Geometry.Common
{
    public interface IReversible
    {
        /// <summary>
        /// Gets the reverse curve, where the start and end points are changed.
        /// </summary>
        ICurve Reverse();
    }
}
