/*
 * Holds the result of a contact: the contact point, where Tcp lies, the vector between them, two
 * identifiers and a settable list of collision elements.
 */
using Nortabex.Geometry.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common
{
    public interface IContactInformation
    {
        IPoint2D Point { get; }
        IPoint2D LocationOfTcp { get; }
        IVector2D TcpToContactPoint { get; }
        int ContactId { get; }
        int IndexInToolGeometry { get; }
        List<ICollisionElement> CollisionsElements { get; set; }
        bool HasCollisions { get; }
    }
}
