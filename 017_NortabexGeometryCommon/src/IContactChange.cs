/*
 * Records a contact switch along a contour curve. It is mutable: SetBeforeChange and
 * SetAfterChange each store a parameter together with the contact information for their side of
 * the change.
 */
namespace Nortabex.Geometry.Common
{
    public interface IContactChange
    {
        IContourCurve Curve { get; }

        double ParameterBeforeChange { get; }

        double ParameterAfterChange { get; }

        IContactInformation ContactBeforeChange { get; }

        IContactInformation ContactAfterChange { get; }

        bool IsContactEnded();

        bool IsContactStarted();

        void SetBeforeChange(double parameter, IContactInformation contactInformation);

        void SetAfterChange(double parameter, IContactInformation contactInformation);

        string ToString();
    }
}
