using gp;
using System;
using System.Linq;

namespace Nortabex.OCCTools.Profiling
{
    /// <summary>
    /// Class contains a contact point through which all arcs shuld 
    /// be dressed
    /// </summary>
    public class DresserContactPoint
    {
        private gp_Vec m_VectorToTCP;
        private gp_Vec m_VectorCenterToTCP; 
        private gp_Pnt m_TCP;        
        private int m_IndexNumber;
        private ContacType m_ContactType;
        /// <summary>
        /// Public field; it is only set in the constructor and has no property.
        /// </summary>
        public double m_Radius; 
        public enum ContacType { Line, Circle, Corner };

        public DresserContactPoint(gp_Pnt TCP, gp_Vec VectorToTCP, gp_Vec VectorCenterToTCP, double Radius, int IndexNumber, ContacType Type)
        {
            this.m_TCP = TCP;
            this.m_VectorToTCP = VectorToTCP;
            this.m_VectorCenterToTCP = VectorCenterToTCP;
            this.m_Radius = Radius;
            this.m_IndexNumber = IndexNumber;
            this.m_ContactType = Type;
        }

        /// <summary>
        /// Vector from the Contactpoint to the TCP
        /// </summary>
        public gp_Vec VectorToTCP
        {
            get { return m_VectorToTCP; }
            set { this.m_VectorToTCP = value; }
        }

        /// <summary>
        /// Vector from the Contactpoint to the TCP but for circles it holds the vector from the center of a circle to the TCP
        /// </summary>
        public gp_Vec VectorCenterToTCP
        {
            get { return m_VectorCenterToTCP; }
            set { this.m_VectorCenterToTCP = value; }
        }

        public int IndexNumber
        {
            get { return m_IndexNumber; }
        }

        public gp_Pnt TCP
        {
            get { return m_TCP; }
            set { this.m_TCP = value; }
        }

        public ContacType Type
        {
            get { return m_ContactType; }
        }
    }
}
