/*
 * Defines the shared state and contract for contact elements positioned relative to a TCP. The
 * base constructor stores the TCP, the start and end normals, the CCW flag, the ID and the
 * geometry index. Each subclass fills Type, and ContactVector where it needs to, and computes
 * Location in CalculateContactPoint. Location and ContactInTolerance therefore only carry values
 * after CalculateContactPoint has run.
 */
using Nortabex.OCCTools.Collections;
using gp;
using System;
using System.Linq;

namespace Nortabex.OCCTools.Profiling
{
    public abstract class ContactElement
    {
        public enum ContactType { Arc, Point };

        protected gp_Vec m_StartNormal;
        protected gp_Vec m_EndNormal;

        protected bool m_CCW;

        protected gp_Pnt m_TCP;

        /// <summary>
        /// Location of the contact element, use this property to get information about the position of the element
        /// </summary>
        protected gp_Pnt m_Location;

        /// <summary>
        /// The contactvector points from the TCP to the contact point with the grinding wheel
        /// </summary>
        protected gp_Vec m_ContactVector;

        protected int m_ID;
        protected ContactType m_Type;
        protected int m_GeometryIndex;

        /// <summary>
        /// Not set in this class; subclasses pass it by ref into isBetweenXY, which writes it
        /// during CalculateContactPoint.
        /// </summary>
        protected bool m_ContactInTolerance;

        public abstract ContactElement Clone();

        public abstract bool CalculateContactPoint(gp_Pnt Point, gp_Vec Direction);

        public abstract gp_Pnt StartPoint { get; }
        public abstract gp_Pnt EndPoint { get; }

        /// <summary>
        /// Tolerance handed to isBetweenXY when the subclasses test whether a direction falls
        /// inside the normal range.
        /// </summary>
        protected double m_AngleTolerance = 0.000001;
        protected gpToolCollection m_gpTools = new gpToolCollection();

        protected ContactElement(gp_Pnt TCP, gp_Vec StartNormal, gp_Vec EndNormal, bool CCW, int ID, int GeometryIndex)
        {
            m_TCP = TCP;
            m_StartNormal = StartNormal;
            m_EndNormal = EndNormal;
            m_CCW = CCW;
            m_ID = ID;
            m_GeometryIndex = GeometryIndex;
        }

        public int ID
        {
            get { return m_ID; }
        }

        public gp_Pnt Location
        {
            get { return m_Location; }
        }

        public int GeometryIndex
        {
            get { return m_GeometryIndex; }
        }

        public bool ContactInTolerance
        {
            get { return m_ContactInTolerance; }
        }

        public gp_Vec ContactVector
        {
            get { return m_ContactVector; }
        }

        public ContactType Type
        {
            get { return m_Type; }
        }
    }
}
