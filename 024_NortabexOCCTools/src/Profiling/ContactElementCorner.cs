/*
 * Models a single-point (corner) contact element. Its contact vector is fixed at construction as
 * the offset from the TCP to the corner. When a direction passes the normal-range check,
 * CalculateContactPoint shifts the TCP so that the corner coincides with a target point.
 * StartPoint and EndPoint both return the corner.
 */
using gp;

namespace Nortabex.OCCTools.Profiling
{
    public class ContactElementCorner : ContactElement
    {
        private gp_Pnt m_Point;
        public ContactElementCorner(gp_Pnt Point, gp_Pnt TCP, gp_Vec StartNormal, gp_Vec EndNormal, bool CCW, int ID, int GeometryIndex)
            : base(TCP, StartNormal, EndNormal, CCW, ID, GeometryIndex)
        {
            m_Point = Point;
            m_Type = ContactType.Point;

            // Initialize with the point, start and endnormal doesnt matter in that case
            m_ContactVector = new gp_Vec(m_TCP, m_Point);
        }

        public override ContactElement Clone()
        {
            return new ContactElementCorner(this.m_Point
                                            , this.m_TCP
                                            , this.m_StartNormal
                                            , this.m_EndNormal
                                            , this.m_CCW
                                            , this.m_ID
                                            , this.m_GeometryIndex)
            {
                m_ContactVector = this.m_ContactVector.MakeCopy(),
                m_Location = this.Location != null ? this.Location.MakeCopy() : null
            };            
        }

        public override bool CalculateContactPoint(gp_Pnt Point, gp_Vec Direction)
        {
            if (this.m_gpTools.isBetweenXY(Direction, m_StartNormal, m_EndNormal, m_AngleTolerance, ref m_ContactInTolerance))
            {
                // Builds Point minus ContactVector. Example: TCP (0,0,0) and corner (1,1,0) give
                // ContactVector (1,1,0), so Point (4,3,0) yields Location (3,2,0).
                gp_Vec closestPoint = new gp_Vec(new gp_Pnt(m_ContactVector.XYZ()), Point);
                m_Location = new gp_Pnt(closestPoint.XYZ());
                return true;
            }
            // On a miss, Location and ContactVector keep their previous values.
            return false;
        }

        public override gp_Pnt StartPoint
        {
            get { return m_Point; }
        }

        public override gp_Pnt EndPoint
        {
            get { return m_Point; }
        }
    }
}
