/*
 * A tool contact element whose contact edge is an arc; the offset from the tool centre point to
 * the arc centre is fixed at construction.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Extensions;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    public class ContactElementArc : ContactElement
    {
        public ContactElementArc(Arc2D arc, IPoint2D tcp, IVector2D startNormal, IVector2D endNormal,
                                 bool counterClockWise, int id, int indexInToolGeometry)
            : base(tcp, startNormal, endNormal, counterClockWise, id, indexInToolGeometry, ContactType.Arc)
        {
            Arc = arc;
            TcpToCenter = new Vector2D(Tcp, arc.Center);
        }

        public IVector2D TcpToCenter { get; }

        public override IPoint2D StartPoint => Arc.StartPoint;

        public override IPoint2D EndPoint => Arc.EndPoint;

        public Arc2D Arc { get; }

        public override IContactInformation CalculateContact(IPoint2D point, IVector2D direction)
        {
            if (direction.IsBetweenVectors(StartNormal, EndNormal, 1.0E-10))
            {
                var tcpToCenter = new Vector2D(TcpToCenter.X, TcpToCenter.Y);
                // toGoal runs from the tool centre point to the arc point opposite the direction,
                // and the tool centre is placed so that this arc point sits on the given point.
                // For example, offset (0,5), radius 5 and direction (0,1) give toGoal (0,0), so
                // the tool centre lands on the point itself.
                var toGoal = tcpToCenter.Add(direction.Normalize().Multiply(-Arc.Radius));
                var pointOfContact = point.Translate(toGoal.Multiply(-1));
                return new ContactInformationArc(point, pointOfContact, toGoal, Id, IndexInToolGeometry);
            }

            // Directions outside the normal range give an empty result.
            return new ContactInformationEmpty();
        }

        public Arc2D GetContactElementAtTcpLocation(IPoint2D tcpLocation)
        {
            // Moving a copy by the offset from Tcp to the requested location gives the arc where
            // it lies for that tool position.
            var arc = (Arc2D)Arc.Copy();
            var t = new Vector2D(Tcp, tcpLocation);
            return (Arc2D)arc.Translate(t);
        }
    }
}
