/*
 * Describes one contact element of a tool geometry, an Arc or Corner per ContactType, with its
 * endpoints, normals, orientation and Tcp; CalculateContact maps a point and direction to
 * IContactInformation.
 */
using Nortabex.BLACKCAMSolution.Common.Enums;
using Nortabex.Geometry.Common;
using System;

namespace Nortabex.BLACKCAMSolution.Common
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

        IContactInformation CalculateContact(IPoint2D point, IVector2D direction);
    }
}
