using gp;
using System;


namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Class used to construct so called bi-arcs.
    /// </summary>
    public class BiArc
    {
        #region Private Member Variables

        private gp_Pnt m_Point1;

        private gp_Vec m_Tangent1;
        private gp_Pnt m_Point2;
        private gp_Vec m_Tangent2;
        private double m_Length;

        private gp_Vec m_Normal;
        private double m_Alpha;
        private double m_Beta;
        private double m_Theta;
        /// <summary>
        /// Every angle here is signed about +z, and the rotated-frame vectors below have zero z, so
        /// points and tangents are taken as lying in the XY plane.
        /// </summary>
        private gp_Vec m_RefVec = new gp_Vec(0, 0, 1);

        private gp_Pnt m_CenterPoint1;
        private double m_Radius1;
        private gp_Vec m_Normal1;

        private gp_Pnt m_CenterPoint2;
        private double m_Radius2;
        private gp_Vec m_Normal2;

        private gp_Pnt m_MiddlePoint;
        private gp_Vec m_MiddleNormal;

        private BiarcShapeType m_ShapeType;

        #endregion
        #region enum BiarcShapeType

        /// <summary>
        /// Defines the different shapes a bi-arc can have.
        /// </summary>
        public enum BiarcShapeType
        {
            /// <summary>
            /// The bi-arc has a c like shape, therefore both arcs are lying on the same side of the line between both points.
            /// </summary>
            CShape,
            /// <summary>
            /// The bi-arc has a s like shape, therefore both arcs are lying on different sides of the line between both points.
            /// </summary>
            SShape,
            /// <summary>
            /// Both tangents have the same direction, therefore the bi-arc is a line.
            /// </summary>
            Line
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the BiArc class, given by its points, therefore both tangents are given accordingly.
        /// </summary>
        /// <param name="Point1">The first point.</param>
        /// <param name="Tangent1">The first point's tangent.</param>
        /// <param name="Point2">The second point.</param>
        /// <param name="Tangent2">The second point's tangent.</param>
        public BiArc(gp_Pnt Point1, gp_Vec Tangent1, gp_Pnt Point2, gp_Vec Tangent2)
        {
            this.m_Point1 = Point1;
            this.m_Tangent1 = Tangent1;
            this.m_Point2 = Point2;
            this.m_Tangent2 = Tangent2;

            // Order matters: calculateRadius branches on ShapeType and uses Theta, both set by
            // calculateVectorsAndAngles.
            calculateVectorsAndAngles();
            calculateRadius();
        }

        #region Get-Properties

        /// <summary>
        /// Gets the first point.
        /// </summary>
        public gp_Pnt Point1
        {
            get { return this.m_Point1; }
        }

        /// <summary>
        /// Gets the second point.
        /// </summary>
        public gp_Pnt Point2
        {
            get { return this.m_Point2; }
        }

        /// <summary>
        /// Gets the normal for the round shaped part of the first arc.
        /// </summary>
        public gp_Vec Normal1
        {
            get { return this.m_Normal1; }
        }

        /// <summary>
        /// Gets the center point for the round shaped part of the first arc.
        /// </summary>
        public gp_Pnt CenterPoint1
        {
            get { return m_CenterPoint1; }
        }

        /// <summary>
        /// Gets the radius of the first round shaped part.
        /// </summary>
        public double Radius1
        {
            get { return this.m_Radius1; }
        }

        /// <summary>
        /// Gets the normal for the round shaped part of the second arc.
        /// </summary>
        public gp_Vec Normal2
        {
            get { return this.m_Normal2; }
        }

        /// <summary>
        /// Gets the radius of the seconds round shaped part.
        /// </summary>
        public double Radius2
        {
            get { return this.m_Radius2; }
        }

        /// <summary>
        /// Gets the center of the second round shaped part.
        /// </summary>
        public gp_Pnt CenterPoint2
        {
            get { return this.m_CenterPoint2; }
        }

        /// <summary>
        /// Gets the common normal in the middle point.
        /// </summary>
        public gp_Vec MiddleNormal
        {
            get { return this.m_MiddleNormal; }
        }

        /// <summary>
        /// Gets the middle point of the bi-arc.
        /// </summary>
        public gp_Pnt MiddlePoint
        {
            get { return this.m_MiddlePoint; }
        }

        /// <summary>
        /// Gets the shape type of the bi-arc.
        /// </summary>
        public BiarcShapeType ShapeType
        {
            get { return m_ShapeType; }
        }

        /// <summary>
        /// Gets teh angle between the direction of the first tangent and the normal of a line between both points.
        /// </summary>
        public double Alpha
        {
            get { return m_Alpha; }
        }

        /// <summary>
        /// Gets the angle between the direction of the second tangent and the normal of a line between both points.
        /// </summary>
        public double Beta
        {
            get { return m_Beta; }
        }

        #endregion

        #region Calculations

        /// <summary>
        /// Calculates the normal of a line from point1 to point2, the angle between tangent1 and the line's normal (alpha) , 
        /// the angle between tangent2 and the line's normal (beta), the angle between tangent1 and tangent2 (theta) 
        /// </summary>
        private void calculateVectorsAndAngles()
        {
            #region Normal / Tangent / Angle Calculations

            this.m_Length = this.m_Point1.Distance(this.m_Point2);

            // Unit vector along the chord from Point1 to Point2.
            this.m_Normal = new gp_Vec(this.m_Point1, this.m_Point2).Normalized();
            // Alpha is the negated signed angle from the chord to Tangent1; Beta is the signed
            // angle from the chord to Tangent2, also negated. Example, chord (1,0,0): Tangent1
            // (0,1,0) and Tangent2 (0,-1,0) give Alpha = Beta = -π/2, a CShape; Tangent1 =
            // Tangent2 = (1,1,0) give Alpha = -π/4, Beta = π/4, an SShape.
            m_Alpha = -this.m_Normal.AngleWithRef(this.m_Tangent1, this.m_RefVec);
            this.m_Beta = -this.m_Tangent2.AngleWithRef(this.m_Normal, this.m_RefVec);

            double tol = 0.0000000001;

            // The tolerance applies to the product, so Line results whenever either angle is near
            // zero, not only when both tangents follow the chord.
            if (m_Alpha * m_Beta >= tol)
            {
                m_ShapeType = BiarcShapeType.CShape;
                this.m_Theta = this.m_Alpha;
            }
            else if (m_Alpha * m_Beta < -tol)
            {
                m_ShapeType = BiarcShapeType.SShape;
                // Example: Alpha = -π/4, Beta = π/4 give Theta = (-3π/4 - π/4) / 2 = -π/2.
                m_Theta = (3 * this.m_Alpha - this.m_Beta) / 2;
            }
            else
            {
                this.m_ShapeType = BiarcShapeType.Line;
                m_Theta = 0;
            }

            #endregion

            return;
        }

        /// <summary>
        /// Calculates the center points, radii and circle normals of the arcs composing a biarc.
        /// </summary>
        private void calculateRadius()
        {
            if (this.ShapeType != BiarcShapeType.Line)
            {
                /// Vec in tangent1 direction.
                gp_Vec v1 = new gp_Vec(0, 1, 0);
                /// Rotation to match tangent1 with e/s direction.
                double betaClock = -m_Tangent1.AngleWithRef(new gp_Vec(1, 0, 0), m_RefVec);

                gp_Trsf tmp1 = new gp_Trsf();
                // Rotating by -betaClock about Point1 turns Tangent1 onto +x; the arcs are
                // constructed in that frame.
                tmp1.SetRotation(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), -betaClock);
                // Point2 is rotated in place and rotated back below; every calculation that uses
                // the rotated frame must stay between the two rotations.
                m_Point2.Transform(tmp1);
                // Only Tangent2 is normalised; Tangent1 enters only through its angle, so its
                // length does not matter.
                gp_Vec tanR2 = m_Tangent2.Transformed(tmp1).Normalized();

                /// normal in vector e1s2 direction
                gp_Vec normal = new gp_Vec(m_Point1, m_Point2);

                /// Help.
                gp_Vec help1 = new gp_Vec(System.Math.Cos(m_Theta), System.Math.Sin(m_Theta), 0);
                gp_Vec help2 = help1.Subtracted(tanR2);
                gp_Vec help3 = new gp_Vec(-System.Math.Sin(m_Theta), System.Math.Cos(m_Theta), 0);
                gp_Vec help4 = new gp_Vec(0, 1, 0).Subtracted(help3);


                /// Calculate radius1.
                this.m_Radius1 = normal.Dot(help2) / help4.Dot(help2);

                // In the rotated frame the centre of arc 1 lies along +y from Point1 at the signed
                // Radius1; a negative radius puts it on the -y side.
                m_CenterPoint1 = m_Point1.Translated(v1.Multiplied(m_Radius1));

                /// Calculate midPoint
                m_MiddlePoint = new gp_Pnt((new gp_Vec(m_Point1.XYZ())).Added(help4.Multiplied(m_Radius1)).XYZ());

                /// Help
                gp_Vec help5 = new gp_Vec(m_Point2.XYZ()).Subtracted(new gp_Vec(m_MiddlePoint.XYZ()));

                /// Calculate radius 
                m_Radius2 = help5.Dot(help5) / (help5.Dot(help3) * 2.0);


                // Radius2 is the signed distance r along the unit vector help3 from the middle
                // point whose circle also passes through Point2: with d = Point2 - middle point,
                // |r·help3 - d|² = r² gives r = d·d / (2·d·help3).
                m_CenterPoint2 = m_MiddlePoint.Translated(help3.Multiplied(m_Radius2));

                /// Backward rotation.
                tmp1.SetRotation(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), betaClock);
                // Inverse rotation about the same axis; Point1 lies on that axis, so it stays
                // where it is.
                m_Point1.Transform(tmp1);
                m_CenterPoint1.Transform(tmp1);
                m_MiddlePoint.Transform(tmp1);
                m_Point2.Transform(tmp1);
                m_CenterPoint2.Transform(tmp1);

                // Normal1 and Normal2 are the tangents turned a quarter turn about +z, whichever
                // side the centres lie on.
                m_Normal1 = m_Tangent1.Rotated(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), System.Math.PI / 2.0).Normalized();
                m_Normal2 = m_Tangent2.Rotated(new gp_Ax1(m_Point2, new gp_Dir(m_RefVec)), System.Math.PI / 2.0).Normalized();
                m_MiddleNormal = help3.Transformed(tmp1);
            }
            else
            {
                /// Straight Line / tangents have the same direction
                this.m_Radius1 = this.m_Radius2 = 0;
                // Line branch: radii are zero and the centres are the end points; Normal1, Normal2
                // and MiddleNormal are not assigned here.
                this.m_CenterPoint1 = m_Point1;
                this.m_CenterPoint2 = m_Point2;
                this.m_MiddlePoint = new gp_Pnt((m_Point1.X() + m_Point2.X()) / 2,
                    (m_Point1.Y() + m_Point2.Y()) / 2,
                    (m_Point1.Z() + m_Point2.Z()) / 2);
            }
        }

        /// <summary>
        /// Old routine to calculate the center points.
        /// </summary>
        private void calculateCenterPoints()
        {
            gp_Vec tangent1Normal = this.m_Tangent1.Rotated(new gp_Ax1(this.m_Point1, new gp_Dir(m_RefVec)), Math.PI / 2).Normalized();
            gp_Vec tangent2Normal = this.m_Tangent2.Rotated(new gp_Ax1(this.m_Point2, new gp_Dir(m_RefVec)), Math.PI / 2).Normalized();

            gp_Vec normal = this.m_Normal.Rotated(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(m_RefVec)), -Math.PI / 2).Normalized();
            gp_Vec normalRotated = tangent1Normal.Subtracted(normal).Normalized();

            // For the S-Shaped Biarcs
            int tmpNormalFactor = 1;
            if (this.m_ShapeType == BiArc.BiarcShapeType.SShape && this.m_Alpha < 0)
            {
                tmpNormalFactor = -1;
            }

            this.m_CenterPoint1 = this.m_Point1.Translated(tangent1Normal.Multiplied(tmpNormalFactor * this.m_Radius1));
            this.m_MiddlePoint = this.m_CenterPoint1.Translated(normal.Multiplied(tmpNormalFactor * this.m_Radius1));

            // For the S-Shaped Biarcs
            tmpNormalFactor = 1;
            if (this.m_ShapeType == BiArc.BiarcShapeType.SShape && this.m_Beta < 0)
            {
                tmpNormalFactor = -1;
            }

            this.m_CenterPoint2 = this.m_Point2.Translated(tangent2Normal.Multiplied(this.m_Radius2));

            this.m_Normal1 = new gp_Vec(m_CenterPoint1, m_Point1).Normalized();
            this.m_MiddleNormal = new gp_Vec(m_CenterPoint1, m_MiddlePoint).Normalized();
            this.m_Normal2 = new gp_Vec(m_CenterPoint2, m_Point2).Normalized();
        }

        #endregion

    }
}
