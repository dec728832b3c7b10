/*
 * Contact-change tracking for one contour curve: the current, previous and last contact changes.
 */
namespace Nortabex.Geometry.Common
{
    public interface ICurveContactChangeData
    {
        IContourCurve CurrentCurve { get; }

        IContactChange LastContact { get; }

        IContactChange Previous { get; }

        IContactChange Current { get; }

        string ToString();
    }
}
