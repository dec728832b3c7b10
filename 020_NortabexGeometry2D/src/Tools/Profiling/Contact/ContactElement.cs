/*
 * Abstract base for a contact element of a tool profile. It stores the tool centre point, the
 * range of normals from StartNormal to EndNormal over which contact may occur, the orientation, an
 * id and the element's index in the tool geometry. Subclasses supply the start and end points and
 * compute a contact for a given point and direction. IsCuttingContact is the only mutable state,
 * and it starts as false.
 */
using Nortabex.Annotations;
using Nortabex.Geometry.Common;
using Nortabex.Geometry2D.Classes;
using Nortabex.Geometry2D.Extensions;

namespace Nortabex.Geometry2D.Tools.Profiling.Contact
{
    [ExcludedFromCodeAnalysis]
    public abstract class ContactElement : IContactElement
    {
        public abstract IPoint2D StartPoint { get; }

        public abstract IPoint2D EndPoint { get; }

        public abstract IContactInformation CalculateContact(IPoint2D point, IVector2D direction);

        protected ContactElement(IPoint2D tcp, IVector2D startNormal, IVector2D endNormal, bool counterClockWise,
                                 int id, int indexInToolGeometry, ContactType type)
        {
            Tcp = tcp;
            StartNormal = startNormal;
            EndNormal = endNormal;
            CounterClockWise = counterClockWise;
            Id = id;
            IndexInToolGeometry = indexInToolGeometry;
            Type = type;
            IsCuttingContact = false;
        }

        public IVector2D StartNormal { get; }

        public IVector2D EndNormal { get; }

        public bool CounterClockWise { get; }

        public IPoint2D Tcp { get; }

        public int Id { get; }

        public ContactType Type { get; }

        public int IndexInToolGeometry { get; }

        public bool IsCuttingContact { get; set; }

        public bool IsEqual(IContactElement otherContactElement)
        {
            // Two elements match when their points, normals, orientation and type agree. Points
            // use a tighter tolerance than normals, and Id, IndexInToolGeometry and
            // IsCuttingContact are not compared.
            return Tcp.IsEqual(otherContactElement.Tcp, 1.0E-12)
                && StartPoint.IsEqual(otherContactElement.StartPoint, 1.0E-12)
                && EndPoint.IsEqual(otherContactElement.EndPoint, 1.0E-12)
                && StartNormal.IsEqual(otherContactElement.StartNormal, 1.0E-10)
                && EndNormal.IsEqual(otherContactElement.EndNormal, 1.0E-10)
                && CounterClockWise == otherContactElement.CounterClockWise
                && Type == otherContactElement.Type;
        }
    }
}
