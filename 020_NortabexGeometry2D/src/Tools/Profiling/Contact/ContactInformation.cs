/*
 * Result records of a contact calculation. Each holds the contacted point, where the tool centre
 * point must sit, the offset from the tool centre to the contact, the contact id and the tool
 * index. It also holds a collision list that starts empty and can be filled or replaced later. The
 * subclasses only tag the kind of contact.
 */
using System.Collections.Generic;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    public class ContactInformation : IContactInformation
    {
        protected ContactInformation(IPoint2D point, IPoint2D locationOfTcp, IVector2D tcpToContactPoint,
                                     int contactId, int indexInToolGeometry)
        {
            Point = point;
            LocationOfTcp = locationOfTcp;
            TcpToContactPoint = tcpToContactPoint;
            ContactId = contactId;
            IndexInToolGeometry = indexInToolGeometry;
            CollisionsElements = new List<ICollisionElement>();
        }

        public IPoint2D Point { get; }

        public IPoint2D LocationOfTcp { get; }

        public IVector2D TcpToContactPoint { get; }

        public int ContactId { get;  }

        public int IndexInToolGeometry { get; }

        /// <summary>
        /// HasCollisions reads this list, so it turns true as soon as any element is added.
        /// </summary>
        public List<ICollisionElement> CollisionsElements { get; set; }

        public bool HasCollisions => CollisionsElements.Count > 0;
    }

    public class ContactInformationEmpty : ContactInformation
    {
        /// <summary>
        /// Result for no contact: zero points, a unit X offset, and −1 for both the id and the
        /// index.
        /// </summary>
        public ContactInformationEmpty()
            : base(new Point2D(0, 0), new Point2D(0, 0), new Vector2D(1, 0), -1, -1)
        {
        }
    }

    public class ContactInformationCorner : ContactInformation
    {
        public ContactInformationCorner(IPoint2D point, IPoint2D locationOfTcp, IVector2D tcpToContactPoint,
                                        int contactId, int indexInToolGeometry)
            : base(point, locationOfTcp, tcpToContactPoint, contactId, indexInToolGeometry)
        {
        }
    }

    public class ContactInformationArc : ContactInformation
    {
        public ContactInformationArc(IPoint2D point, IPoint2D locationOfTcp, IVector2D tcpToContactPoint,
                                     int contactId, int indexInToolGeometry)
            : base(point, locationOfTcp, tcpToContactPoint, contactId, indexInToolGeometry)
        {
        }
    }
}
