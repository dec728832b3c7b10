/*
 * Contract for one tool contact element, either an arc or a corner, with start and end points and
 * normals, an id, and its index in the tool geometry. CalculateContact gives the contact for a
 * point and direction.
 */
namespace Nortabex.Geometry.Common
{
    public interface IContactElement
    {
        IVector2D StartNormal { get; }

        IVector2D EndNormal { get; }

        bool CounterClockWise { get; }

        IPoint2D Tcp { get; }

        int Id { get; }

        ContactType Type { get; }

        int IndexInToolGeometry { get; }

        IPoint2D StartPoint { get; }

        IPoint2D EndPoint { get; }

        /// <summary>
        /// IsCuttingContact is the only settable member, so callers can change whether the element
        /// counts as cutting.
        /// </summary>
        IContactInformation CalculateContact(IPoint2D point, IVector2D direction);

        bool IsCuttingContact { get; set; }

        bool IsEqual(IContactElement otherContactElement);
    }
}
