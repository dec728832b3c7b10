/*
 * Models a circular contact element of a tool held at a TCP. The constructor stores the vector
 * from the TCP to the circle centre and the radius. For a given direction, CalculateContactPoint
 * places the contact point at centre plus radius times that direction. It then moves the TCP so
 * that this contact point lands on a target point, and it also records the contact point's
 * parameter on the arc.
 */
using System.Linq;
using GeomAPI;
using GeomAdaptor;
using gp;

namespace Nortabex.OCCTools.Profiling
{
    public class ContactElementArc : ContactElement
    {
        private GeomAdaptor_Curve m_Curve;
        private gp_Vec m_TCPToCenter;
        private double m_Radius;
        private double m_Parameter;

        public ContactElementArc(GeomAdaptor_Curve Arc, gp_Pnt TCP, gp_Vec StartNormal, gp_Vec EndNormal, bool CCW, int ID, int GeometryIndex)
            : base(TCP, StartNormal, EndNormal, CCW, ID, GeometryIndex)
        {
            // Only a circle adaptor sets the curve, TCPToCenter, radius and Type; any other curve
            // type leaves these fields at their defaults.
            if (Arc.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
            {
                // Initialize it from tcp to the middlepoint of the circle
                m_Curve = Arc;
                m_TCPToCenter = new gp_Vec(m_TCP, m_Curve.Circle().Location());
                m_Radius = m_Curve.Circle().Radius();
                m_Type = ContactType.Arc;
            }
        }

        public override ContactElement Clone()
        {
            // The constructor recomputes TCPToCenter and the radius from the same curve adaptor,
            // which is passed on rather than copied. The initializer then copies the contact
            // vector and location produced by the last calculation.
            return new ContactElementArc(this.m_Curve
                                         , this.m_TCP
                                         , this.m_StartNormal
                                         , this.m_EndNormal
                                         , this.m_CCW
                                         , this.m_ID
                                         , this.GeometryIndex)
            {
                m_ContactVector = this.m_ContactVector?.MakeCopy(),
                m_TCPToCenter = this.m_TCPToCenter.MakeCopy(),
                m_Radius = this.m_Radius,
                m_Location = this.Location?.MakeCopy(),
                m_GeometryIndex = this.GeometryIndex
            };
        }

        public override bool CalculateContactPoint(gp_Pnt Point, gp_Vec Direction)
        {
            // Proceeds only if Direction passes the isBetweenXY check against the start and end
            // normals; the same call writes ContactInTolerance.
            if (this.m_gpTools.isBetweenXY(Direction, m_StartNormal, m_EndNormal, m_AngleTolerance, ref m_ContactInTolerance))
            {
                m_ContactVector = this.m_TCPToCenter.MakeCopy();
                // Example: TCP (0,0,0), centre (5,0,0), radius 2, Direction (0,3,0) gives
                // TCPToCenter (5,0,0) plus (0,2,0), so ContactVector is (5,2,0).
                m_ContactVector.Add(Direction.Normalized().Multiplied(m_Curve.Circle().Radius()));

                // This point is the TCP moved by the contact vector, i.e. the contact point on
                // the arc.
                gp_Pnt centerPoint = m_TCP.Translated(m_ContactVector);
                gp_Vec centerToPoint = new gp_Vec(centerPoint, Point);

                // Location is the TCP position that puts the contact point onto Point; with
                // ContactVector (5,2,0) and Point (10,10,0) it is (5,8,0).
                m_Location = Point.Translated(m_ContactVector.Multiplied(-1));

                GeomAPI_ProjectPointOnCurve distanceCalculation = new GeomAPI_ProjectPointOnCurve(centerPoint, this.m_Curve.Curve());

                // Parameter changes only when the contact point lies on the arc within 1e-10;
                // otherwise it keeps its previous value.
                if (distanceCalculation.LowerDistance() < 1e-10)
                {
                    m_Parameter = distanceCalculation.LowerDistanceParameter();
                }

                distanceCalculation.Dispose();

                return true;
            }
            else
            {
                // After a miss, ContactVector reads null and Parameter reads NaN until the next
                // successful call, while Location keeps its old value.
                m_Parameter = double.NaN;
                m_ContactVector = null;
                return false;
            }
        }

        /// <summary>
        /// Vector pointing from the TCP to the center of the arc
        /// </summary>
        public gp_Vec TCPToCenter
        {
            get { return m_TCPToCenter; }
        }

        /// <summary>
        /// Radius of the arc
        /// </summary>
        public double Radius
        {
            get { return m_Radius; }
        }

        /// <summary>
        /// Parameter of the arc in its local coordinatesystem
        /// </summary>
        public double Parameter
        {
            get { return m_Parameter; }
        }

        public override gp_Pnt StartPoint
        {
            // Evaluates the adaptor at its own first parameter, so the result respects any
            // trimming of the arc.
            get { return m_Curve.Value(m_Curve.FirstParameter()); }
        }

        public override gp_Pnt EndPoint
        {
            get { return m_Curve.Value(m_Curve.LastParameter()); }
        }
    }
}
