/*
 * Pairs one contour curve with three contact changes: the last contact, the previous change and
 * the current change. All four are fixed at construction and exposed through get-only properties.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;


namespace Nortabex.Geometry.Tools.Profiling
{
    /// <summary>
    /// Immutable
    /// </summary>
    [Immutable]
    public class CurveContactChangeData : ICurveContactChangeData
    {
        
        public CurveContactChangeData(IContourCurve currentCurve, IContactChange lastContact, IContactChange previous, IContactChange current)
        {
            CurrentCurve = currentCurve;
            LastContact = lastContact;
            Previous = previous;
            Current = current;
        }

        public IContourCurve CurrentCurve { get; }
        public IContactChange LastContact { get; }
        public IContactChange Previous { get; }
        public IContactChange Current { get; }

        /// <summary>
        /// Shows only the current change, so a null Current makes this call throw.
        /// </summary>
        public override string ToString()
        {
            return Current.ToString();
        }
    }
}
