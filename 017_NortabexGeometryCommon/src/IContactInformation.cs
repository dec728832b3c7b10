/*
 * Result of a contact query: the contact point, where the TCP sits, the offset between them, and
 * which element made the contact.
 */
using System.Collections.Generic;

namespace Nortabex.Geometry.Common
{
    public interface IContactInformation
    {
        IPoint2D Point { get; }

        IPoint2D LocationOfTcp { get; }

        IVector2D TcpToContactPoint { get; }

        int ContactId { get; }

        int IndexInToolGeometry { get; }

        /// <summary>
        /// Settable list of collision elements that goes along with the HasCollisions flag.
        /// </summary>
        List<ICollisionElement> CollisionsElements { get; set; }

        bool HasCollisions { get; }
    }
}
