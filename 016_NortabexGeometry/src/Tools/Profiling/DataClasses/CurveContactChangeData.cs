/*
 * Bundles a contour curve with three contact changes (the last contact, the previous one and the
 * current one), all fixed at construction. Its text form is only the current change's text, so
 * Current must be non-null when ToString is called.
 */
using Nortabex.Geometry.Common;
using Nortabex.Annotations;

namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    [Immutable]
    public class CurveContactChangeData : ICurveContactChangeData
    {
        public CurveContactChangeData(IContourCurve currentCurve, IContactChange lastContact,
            IContactChange previous, IContactChange current)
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

        public override string ToString()
        {
            return Current.ToString();
        }
    }
}
