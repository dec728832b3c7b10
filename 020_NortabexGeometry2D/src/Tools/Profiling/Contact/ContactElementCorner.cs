/*
 * A tool contact element reduced to a single corner point, which serves as both its start and its
 * end.
 */
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Extensions;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    public class ContactElementCorner : ContactElement
    {
        private readonly IPoint2D _cornerPoint;

        public ContactElementCorner(IPoint2D cornerPoint, IPoint2D tcp, IVector2D startNormal, IVector2D endNormal,
                                    bool counterClockWise, int id, int indexInToolGeometry)
            : base(tcp, startNormal, endNormal, counterClockWise, id, indexInToolGeometry, ContactType.Corner)
        {
            _cornerPoint = cornerPoint;
        }

        public override IPoint2D StartPoint => _cornerPoint;

        public override IPoint2D EndPoint => _cornerPoint;

        public override IContactInformation CalculateContact(IPoint2D point, IVector2D direction)
        {
            if (direction.IsBetweenVectors(StartNormal, EndNormal, 1.0E-10))
            {
                // Places the tool centre so the corner touches the point, at the point minus the
                // offset from Tcp to the corner. Tcp (0,0), corner (1,2) and point (5,5) give
                // (4,3).
                var tcpToCorner = new Vector2D(Tcp, _cornerPoint);
                var pointOfContact = point.Translate(tcpToCorner.Multiply(-1));
                return new ContactInformationCorner(point, pointOfContact, tcpToCorner, Id, IndexInToolGeometry);
            }

            return new ContactInformationEmpty();
        }
    }
}
